/*
 * Event signature carrying the sender and a FormPropertiesChangedArgs.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
	public delegate void FormPropertiesChangedEventHandler(object sender, FormPropertiesChangedArgs e);
}
