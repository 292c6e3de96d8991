namespace VALNEVIK.Huxley.UI.API.Enums
{
    /// <summary>
    /// Account detail type - used for account detail tab headings
    /// </summary>
    public enum AccountDetailType
    {
        /// <summary>
        /// Account profile type.
        /// </summary>
        Profile,

        /// <summary>
        /// Account detail type 1
        /// </summary>
        Details,

        /// <summary>
        /// Account banking details type.
        /// </summary>
        Banking,

        /// <summary>
        /// Account detail type 2
        /// </summary>
        History,
    }
}
