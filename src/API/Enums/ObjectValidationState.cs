/*
 * Three validation states; Default, being zero, is also an uninitialised field's value.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ObjectValidationState
    {
        Default,
        Suspended,
        Disabled
    }
}
