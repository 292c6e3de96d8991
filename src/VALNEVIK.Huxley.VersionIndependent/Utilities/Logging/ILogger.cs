/*
 * Declares a logger with an informational format-string entry plus error and debug entries that
 * may carry an exception.
 */
using System;

namespace VALNEVIK.Huxley.VersionIndependent.Utilities.Logging
{
    public interface ILogger
    {
        void Information(string format, params object[] args);

        void Error(string message);

        void ErrorException(Exception exception);

        void ErrorException(string message, Exception exception);

        void DebugException(string message, Exception exception);
    }
}
