/*
 * Choices for an active pay run, with Save as the default 0.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum ActivePayRunState
    {
        Save = 0,
        CloseWithoutSaving = 1,
        Cancel = 2
    }
}
