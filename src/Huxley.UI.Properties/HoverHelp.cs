namespace Huxley.UI.Properties
{
    /// <summary>
    ///   A strongly-typed resource class for the hover-help documents, one XML string named
    ///   Window_&lt;form id&gt; a form, and Window_General for the fields that every form shares.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class HoverHelp {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Huxley.UI.Properties.HoverHelp", typeof(HoverHelp).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
