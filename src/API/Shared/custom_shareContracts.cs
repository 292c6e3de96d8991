using System.Drawing;

namespace VALNEVIK.Huxley.UI.API.Shared
	{
	#region IRichText
	/// <summary>
	/// Styled text where font style and color are nullable; null means the caller's default
	/// applies.
	/// </summary>
	public interface IRichText
		{
		/// <summary>
		/// Text
		/// </summary>
		string Text
			{
			// The text to show, with or without styling.
			get;
			}

		/// <summary>
		/// FontStyle
		/// </summary>
		FontStyle? FontStyle
			{
			// Null means no style is set and the default font is left as is.
			get;
			}

		/// <summary>
		/// TextColor
		/// </summary>
		Color? TextColor
			{
			// Null means no custom color; GetForeColor then returns its argument.
			get;
			}

		/// <summary>
		/// Font
		/// </summary>
        Font Font
			{
			// A custom font, if one is set; GetFont falls back to the default otherwise.
			get;
			}

		/// <summary>
		/// GetFont
		/// </summary>
		/// <param name="defaultFont">Default font when custom font not specified</param>
		/// <returns>Custom font if specified, else default font</returns>
        Font GetFont(Font defaultFont);

		/// <summary>
		/// GetForeColor
		/// </summary>
		/// <param name="defaultColor">Default Color when custom color not specified</param>
		/// <returns>Custom Color if specified, else default Color</returns>
		Color GetForeColor(Color defaultColor);
		}
	#endregion
	
	#region IProgressBarController
	/// <summary>
	/// Runs a long process and reports its progress through PercentComplete.
	/// </summary>
	public interface IProgressBarController
		{
		/// <summary>
		/// Callers should check this before offering a cancel choice.
		/// </summary>
		bool IsCancelSupported
			{
			get;
			}

		/// <summary>
		/// Progress is raised through PercentComplete once the process starts.
		/// </summary>
		void StartProcess();
		void CancelProcess();
		event PercentCompletedEventHandler PercentComplete;
		}
	#endregion
	}
