namespace VALNEVIK.Huxley.UI.API.Shared
	{
	/// <summary>
	/// SingleAccount needs a unique identifier to find the account.
	/// </summary>
	public enum AccountSearchTypes
		{
		/// <summary>
		/// All items
		/// </summary>
		AllAccounts		= 0,

		/// <summary>
		/// A single item, unique identifier specified
		/// </summary>
		SingleAccount	= 1
		}
	}
