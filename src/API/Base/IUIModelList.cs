using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Interface signature defining the behaviour of a UI-specific object list, enabling 
    /// observability of Collection-level changes.
    /// </summary>
    public interface IUIModelList : IBindingList, IList
    {
        /// <summary>
        /// Binds the list to the context that owns it.
        /// </summary>
        void SetContext(IUIContext context);
        /// <summary>
        /// Raises ListChanged by hand so bound controls refresh after bulk edits.
        /// </summary>
        void InvokeListChanged();
        void Cleanup();
    }

    public interface IUIModelList<UIEnt, IBusObj> : IUIModelList
        where UIEnt : class, IUIObject
        where IBusObj : class
    {
        /// <summary>
        /// Rebuilds the items from the given business objects.
        /// </summary>
        void ReloadItems(IEnumerable<IBusObj> source);
        void ResetList();
    }
}
