namespace VALNEVIK.Huxley.UI.API.Enums
{
	/// <summary>
	/// Picks whether a walk-through is shown as a wizard or an assistant.
	/// </summary>
	public enum WizardTypes
		{
		/// <summary>
		/// Use Wizard for the walk through
		/// </summary>
		Wizard,
		/// <summary>
		/// Use Assistant for the walk through
		/// </summary>
		Assistant
		}
}
