namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Grid host that can filter its rows by free text.
    /// </summary>
    public interface ISearchableGridContainer
    {
        /// <summary>
        /// Method to instruct implementer to apply the filter text to the GUI.
        /// </summary>
        /// <param name="text">Filter text.</param>
        void ApplyFilterText(string text);
    }
}
