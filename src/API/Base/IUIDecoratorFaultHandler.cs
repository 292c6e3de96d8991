/*
 * Lets a caller pass DecoratorFaultArgs to the handler through InvokeOnDecoratorFault.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIDecoratorFaultHandler
{
    void InvokeOnDecoratorFault(DecoratorFaultArgs e);
}
}
