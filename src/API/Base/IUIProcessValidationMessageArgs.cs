/*
 * Carries process validation results with flags for errors, warnings and information, plus a
 * Proceed flag the handler can set.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUIProcessValidationMessageArgs
    {
        IEnumerable<IUIValidationResult> ValidationMessages { get; }
        bool HasErrors { get; }
        bool HasWarnings { get; }
        bool HasInformation { get; }
        bool Proceed { get; set; }
    }
}
