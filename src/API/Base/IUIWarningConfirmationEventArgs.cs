/*
 * Carries warnings to a handler, which can set Proceed in reply.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUIWarningConfirmationEventArgs
    {
        IEnumerable<IUIValidationResult> Warnings { get; }
        bool Proceed { get; set; }
    }
}
