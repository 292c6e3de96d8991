namespace VALNEVIK.Huxley.UI.API.Enums
{
	/// <summary>
	/// Various operation details
	/// </summary>
	public enum WelcomeSelection
		{
		/// <summary>
		/// None, first and so zero, is the default when no choice was made.
		/// </summary>
		None,
		OpenLibraryBrowser,
		Create,
		Restore,
		Upgrade,
		Open,
		Explore,
		Learn,
		Find,
		Help,
		Exit
		}
}
