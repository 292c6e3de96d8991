/*
 * Lookup exposing an integer Id and returning a UI entity from it.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IDomainObjectLookup
    {
        IUIEntity GetUIEntityFromLookup();
        int Id { get; }
    }
}
