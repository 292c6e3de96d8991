/*
 * Carries a wizard's return value and parameter array on close. Both are settable, so a handler
 * can replace them.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public class WizardCloseEventArgs
    {
        public WizardCloseEventArgs(object returnValue, object[] parameters)
        {
            ReturnValue = returnValue;
            Parameters = parameters;
        }

        public object ReturnValue { get; set; }

        public object[] Parameters { get; set; }
    }
}
