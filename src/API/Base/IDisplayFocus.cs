/*
 * Contract for anything that can be told to take focus through SetFocus.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IDisplayFocus
    {
        void SetFocus();
    }
}
