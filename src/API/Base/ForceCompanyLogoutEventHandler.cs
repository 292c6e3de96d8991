/*
 * Event signature carrying the sender and ForceCompanyLogoutEventHandlerArgs.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public delegate void ForceCompanyLogoutEventHandler(object sender, ForceCompanyLogoutEventHandlerArgs args);
}
