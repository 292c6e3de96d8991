/*
 * Event data pairing a container object with its list of validation results; the list is a mutable
 * List.
 */
using System.Collections.Generic;
using VALNEVIK.Huxley.API.Core;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUISetContainerContextsArgs
    {
        IObjectContainer Container { get; }
        List<IUIValidationResult> ValidationResults { get; }
    }
}
