/*
 * Result after creating a company file; None is the default.
 */
namespace VALNEVIK.Huxley.UI.API.Enums
{
    public enum NewCompanyFileReturnStatus
    {
        None = 0,
        CommandCentre = 1,
        SetupAssistant = 2
    }
}
