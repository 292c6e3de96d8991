/*
 * Gives the current process's main module file path, or null when there is no main module.
 */
using System.Diagnostics;

namespace VALNEVIK.Huxley.UI.Framework.Utilities.Telemetry
{
    public class ProcessWrapper : IProcessWrapper
    {
        public string GetCurrentProcessName()
        {
            return Process.GetCurrentProcess().MainModule?.FileName;
        }
    }
}
