/*
 * Extends IUIValidatable with a thread switch, a validation call that does not use a thread, and a
 * way to clear cached results.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base {
	public interface IUIValidatableOnThread : IUIValidatable {
		bool ShouldValidateOnThread { get; set; }
		IEnumerable<IUIValidationResult> ValidationResultsNoThread(IList<string> propertyName);
		void ClearValidationCache();
	}
}
