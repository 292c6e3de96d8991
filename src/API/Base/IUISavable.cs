/*
 * Savable UI object that hands back the objects it wraps as a sequence.
 */
using System.Collections.Generic;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IUISavable
    {
        IEnumerable<object> GetWrappedObjects();
    }
}
