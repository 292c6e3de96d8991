namespace VALNEVIK.Huxley.UI.API.Shared
	{
    /// <summary>
    /// SingleCategory needs a unique identifier to find the category.
    /// </summary>
    public enum CategorySearchTypes
		{
		/// <summary>
		/// All items
		/// </summary>
		AllCategorys = 0,

		/// <summary>
		/// A single item, unique identifier specified
		/// </summary>
        SingleCategory = 1
		}
	}
