/*
 * Implements the logger by sending every entry through one private writer. The writer stamps each
 * entry with the local time and the logger's name, then passes it to System.Diagnostics trace
 * output. Exception entries put the exception's full text on a new line under the message.
 */
using System;
using System.Diagnostics;

namespace VALNEVIK.Huxley.VersionIndependent.Utilities.Logging
{
    /// <summary>
    /// Writes each entry, with its level and the logger's name, to the trace listeners.
    /// </summary>
    public class TraceLogger : ILogger
    {
        private readonly string _name;

        public TraceLogger(string name)
        {
            _name = name;
        }

        public void Information(string format, params object[] args)
        {
            // string.Format throws on a null format or on a placeholder index beyond args.
            Write("Info", string.Format(format, args));
        }

        public void Error(string message)
        {
            Write("Error", message);
        }

        public void ErrorException(Exception exception)
        {
            Write("Error", exception.ToString());
        }

        public void ErrorException(string message, Exception exception)
        {
            Write("Error", message + Environment.NewLine + exception);
        }

        public void DebugException(string message, Exception exception)
        {
            Write("Debug", message + Environment.NewLine + exception);
        }

        private void Write(string level, string message)
        {
            // The O format gives a round-trip local timestamp that includes the offset.
            Trace.WriteLine($"{DateTime.Now:O} {level} {_name}: {message}");
        }
    }
}
