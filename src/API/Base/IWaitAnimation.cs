/*
 * Declares an interface whose only member is IDisposable's Dispose.
 */
using System;

namespace VALNEVIK.Huxley.UI.API.Base
{
    public interface IWaitAnimation : IDisposable
    {
    }
}
