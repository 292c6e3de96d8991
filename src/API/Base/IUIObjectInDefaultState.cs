/*
 * Reports, through one flag, whether an object is in its default state.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
public interface IUIObjectInDefaultState
{
    bool IsObjectInDefaultState { get; }
}
}
