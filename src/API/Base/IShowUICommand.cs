namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Contract for show UI commands.
    /// </summary>
    public interface IShowUICommand
    {
        /// <summary>
        /// Shows a screen when executed.
        /// </summary>
        void Execute();
    }
}
