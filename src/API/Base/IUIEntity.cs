namespace VALNEVIK.Huxley.UI.API.Base
{
/// <summary>
/// A UI object with an integer Id. IsNew marks objects that have not yet been saved.
/// </summary>
public interface IUIEntity : IUIObject, IUIValidatable, IUIPropertyChanged, IUIContextInjector
{
    int Id { get; }

    bool IsNew { get; }
}

/// <summary>
/// A UI entity wrapping a business object of type IBusObj.
/// </summary>
public interface IUIEntity<IBusObj> : IUIEntity, IUIObject<IBusObj> where IBusObj : class
{
}
}
