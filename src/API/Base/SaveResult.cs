/*
 * The outcome of a save, held in two flags that both start true. A new result reports an edited,
 * successful save until a caller clears either flag.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public class SaveResult
    {
        private bool _hasBeenEdited = true;
        private bool _saveSuccess = true;

        public bool HasBeenEdited
        {
            get { return _hasBeenEdited; }
            set { _hasBeenEdited = value; }
        }

        public bool SaveSuccess
        {
            get
            {
                return _saveSuccess;
            }

            set
            {
                _saveSuccess = value;
            }
        }
    }
}
