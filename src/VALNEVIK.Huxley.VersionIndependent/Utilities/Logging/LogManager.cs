using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace VALNEVIK.Huxley.VersionIndependent.Utilities.Logging
{
    public static class LogManager
    {
        /// <summary>
        /// A logger named after the class that calls this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILogger GetCurrentClassLogger()
        {
            return new TraceLogger(new StackFrame(1).GetMethod().DeclaringType?.FullName);
        }
    }
}
