/*
 * Adds a typed BusinessObject getter and an injector; IBusObj must be a reference type.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIObject<IBusObj> : IUIObject, IUIValidatable, IUIPropertyChanged, IUIContextInjector where IBusObj : class
{
    IBusObj BusinessObject { get; }

    void InjectBusinessObject(IBusObj businessObject);
}
}
