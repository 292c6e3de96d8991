/*
 * Lets an object receive, through SetContext, the IUIContext it works in.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIContextInjector
{
    void SetContext(IUIContext context);
}
}
