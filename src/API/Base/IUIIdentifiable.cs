/*
 * Contract for UI objects that expose a read-only integer Id.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUIIdentifiable
    {
        int Id { get; }
    }
}
