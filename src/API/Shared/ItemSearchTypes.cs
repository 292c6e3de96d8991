namespace VALNEVIK.Huxley.UI.API.Shared
	{
	/// <summary>
	/// SingleItem needs a unique identifier to find the item.
	/// </summary>
	public enum ItemSearchTypes
		{
		/// <summary>
		/// All items
		/// </summary>
		AllItems		= 0,

		/// <summary>
		/// A single item, unique identifier specified
		/// </summary>
		SingleItem		= 1
		}
	}
