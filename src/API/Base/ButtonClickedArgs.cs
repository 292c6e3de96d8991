using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
	/// <summary>
	/// A little helper class to pass extra properties before and after an event.
	/// </summary>
	public class ButtonClickedArgs
	{
		#region Private Fields
		private BaseFormButtons _buttonClicked;
		#endregion // Private Fields

		#region Public Properties

		public BaseFormButtons ButtonClicked
		{
			get { return _buttonClicked; }
		}

		/// <summary>
		/// Handlers set these during the click to decide whether the form closes and whether a
		/// notification is fired.
		/// </summary>
		public bool CloseForm { get; set; }

		public bool FireNotification { get; set; }

		public Object[] Parameters { get; set; }

		#endregion // Public Properties

		#region Constructors

		public ButtonClickedArgs(BaseFormButtons buttonClicked)
        {
			_buttonClicked = buttonClicked;
        }

		#endregion // Constructors
	}
}
