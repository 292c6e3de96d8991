/*
 * Direction of movement, with NotMoving as the default 0 value.
 */
namespace VALNEVIK.Huxley.UI.API.Base
{
    public enum MovingDirection
    {
        NotMoving = 0,
        Next = 1,
        Previous = 2
    }
}
