/*
 * Declares a single method that returns locally gathered validation results.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base {
	public interface IUIValidatableLocal {
		IEnumerable<IUIValidationResult> ValidationResultsLocal();
	}
}
