/*
 * Carries the Force flag of a change notification; the parameterless constructor leaves it false.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public class FormPropertiesChangedArgs
    {
        public bool Force { get; private set; }
        public FormPropertiesChangedArgs()
        {

        }

        public FormPropertiesChangedArgs(bool force)
        {
            Force = force;
        }
    }
}
