/*
 * Describes a property change on a UI object by the object and the property name, plus whether it
 * was a secondary change. All three values are read-only after construction.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
	public class UIPropertyChangedEventArgs
	{
		private IUIPropertyChanged _changedObject;
		private string _propertyName;
		private bool _secondaryChange;

		/// <summary>
		/// The two-argument form leaves SecondaryChange false.
		/// </summary>
		public UIPropertyChangedEventArgs(IUIPropertyChanged changedObject, string propertyName)
		{
			_changedObject = changedObject;
			_propertyName = propertyName;
		}

		public UIPropertyChangedEventArgs(IUIPropertyChanged changedObject, string propertyName, bool secondaryChange)
		{
			_changedObject = changedObject;
			_propertyName = propertyName;
			_secondaryChange = secondaryChange;
		}

		public IUIPropertyChanged ChangedObject
		{
			get { return _changedObject; }
		}

		public string PropertyName
		{
			get { return _propertyName; }
		}

		public bool SecondaryChange
		{
			get { return _secondaryChange; }
		}
	}
}
