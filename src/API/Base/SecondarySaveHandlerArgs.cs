/*
 * Hands a saved object to a secondary save handler. ExecutedOk starts false until someone sets it.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public class SecondarySaveHandlerArgs
    {
        public IUIObject SavedObject { get; private set; }
        public bool ExecutedOk { get; set; }

        public SecondarySaveHandlerArgs(IUIObject savedObject)
        {
            SavedObject = savedObject;
        }
    }
}
