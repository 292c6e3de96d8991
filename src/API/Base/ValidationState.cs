/*
 * Flag set: Valid is 0 and HasAllStates is 7, combining errors, warnings and information (1|2|4).
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    [Flags]
    public enum ValidationState
    {
        Valid = 0,
        HasErrors = 1,
        HasWarnings = 2,
        HasInformation = 4,
        HasAllStates = 7
    }
}
