using VALNEVIK.Huxley.API.Core;
using VALNEVIK.Huxley.UI.API.Shared;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Delegate to promote the process validation messages contained in an arguments type.
    /// </summary>
    /// <param name="args">An arguments type that inherits IUIProcessValidationMessageArgs.</param>
    public delegate void ProcessValidationMessageDelegate(IUIProcessValidationMessageArgs args);

    /// <summary>
    /// Delegate to set the container contents
    /// </summary>
    /// <param name="args">An arguments type that inherits IUISetContainerContextsArgs.</param>
    public delegate void SetContainerContentsDelgate(IUISetContainerContextsArgs args);

    /// <summary>
    /// Delegate to hook up to for a process success event.
    /// ContainerSuccessArgs is a type that can be created to hook into the SetContainerContexts delegate event.
    /// </summary>
    /// <param name="args"> A notification args type.</param>
    public delegate void ProcessContainerSuccessDelegate(NotificationArgs args);

    /// <summary>
    /// Container context that adds processing options
    /// </summary>
    public interface IUIContainerProcessContext : IUIContainerContext
    {
        /// <summary>
        /// Validation messages are raised through ProcessValidationMessages, and a handler may
        /// clear Proceed to stop the processing.
        /// </summary>
        SaveResult ProcessContainerObject();
        event ProcessValidationMessageDelegate ProcessValidationMessages;
        /// <summary>
        /// Raised to push the processed container and its validation results back into the screens.
        /// </summary>
        event SetContainerContentsDelgate SetContainerContents;
        /// <summary>
        /// Raised only when processing succeeds.
        /// </summary>
        event ProcessContainerSuccessDelegate ProcessContainerSuccess;
    }

    public interface IUIContainerProcessContext<out TContainerType> : IUIContainerProcessContext, IUIContainerContext<TContainerType>
        where TContainerType : class, IObjectContainer
    {
    }
}
