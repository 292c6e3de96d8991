using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// A UI business object decorator behaviour.
    /// </summary>
    public interface IUIDecoratorBehaviour
    {
        /// <summary>
        /// Gets the name of the behaviour.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Executes when during the running of a decorator, before the main site invocation.
        /// </summary>
        /// <param name="owningType">The type of the controller that owns the method. </param>
        /// <param name="siteName">The name of the method being invoked.</param>
        /// <param name="siteDepth">The stack depth of the recursive call to the decorator.</param>
        void BeforeSiteInvoke(Type owningType, string siteName, int siteDepth);

        /// <summary>
        /// Counterpart of BeforeSiteInvoke; siteDepth matches the depth used there so nested calls
        /// pair correctly.
        /// </summary>
        void AfterSiteInvoke(Type owningType, string siteName, int siteDepth);
        /// <summary>
        /// Each decorator takes its own copy so state does not leak between uses.
        /// </summary>
        IUIDecoratorBehaviour Clone();
    }
}
