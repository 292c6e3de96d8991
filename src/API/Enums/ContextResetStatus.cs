/*
 * Value of ResetContainerStatus: Available is the default 0, otherwise Ignore.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ContextResetStatus
    {
        Available = 0,
        Ignore = 1
    }
}
