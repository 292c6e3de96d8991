/*
 * Event signature carrying the sender and a single boolean state;
 * IUIApplication.DiagnosticModeChanged uses it.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public delegate void DiagnosticEventHandler(object sender, bool state);
}
