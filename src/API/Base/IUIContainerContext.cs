/*
 * Holds two context contracts: the non-generic one resets a container and keeps a settable
 * ContextResetStatus, and the generic one adds typed access to the container object.
 */
using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.UI.API.Enums;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUIContainerContext<out TContainerType> : IUIContainerContext where TContainerType : class, IObjectContainer
    {
        new TContainerType GetContainerObject();
    }

    public interface IUIContainerContext : IUIContext
    {
        void ResetContainer();
        ContextResetStatus ResetContainerStatus { get; set; }
    }
}
