/*
 * Grid container that is told by a flag whether to show inactive entries.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IShowInactiveGridContainer
    {
        void ApplyShowInactive(bool showInactive);
    }
}
