/*
 * Declares how validation results are fetched: for the whole object, for one property, or for a
 * set of property names.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base {
    public interface IUIValidatable {
        IEnumerable<IUIValidationResult> ValidationResults();
        IEnumerable<IUIValidationResult> ValidationResults(string propertyName);
        /// <summary>
        /// shouldRunInBackground defaults to true when the caller leaves it out.
        /// </summary>
        IEnumerable<IUIValidationResult> ValidationResults(IEnumerable<string> propertyNames, bool shouldRunInBackground = true);
    }
}
