namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    /// <summary>
    /// Gets the value whether if current admin is a user admin
    /// </summary>
    public interface ICheckUserAdmin
    {
        /// <summary>
        /// Gets a value indicating whether the current user is an admin user.
        /// This should only be used as a flag for Telemetry events.
        /// </summary>
        /// <returns><c>true</c> if the user is an admin user; otherwise <c>false</c>.</returns>
        bool IsUserAdmin();
    }
}
