using System.Collections.Generic;
using VALNEVIK.Huxley.API.Services.Core;

namespace VALNEVIK.Huxley.UI.API.Base
{
    /// <summary>
    /// Contract for details of reference data (selections) driving the UI's behaviour.
    /// This interface implements the BindingList partial class, enriching the underlying
    /// BindingList behaviour to enable the UI to be updated as the data within the list
    /// is sorted, filtered, and so forth.
    /// </summary>
    public interface IUIObjectList : IUIModelList, IUIPropertyChanged
    {
        /// <summary>
        /// Validator used to check the items in this list.
        /// </summary>
        void SetValidator(IValidator validator);
        /// <summary>
        /// Business rules that apply to the whole list rather than to one item.
        /// </summary>
        IEnumerable<IUIBusinessRuleDescriptor> GetObjectRules();
    }
}
