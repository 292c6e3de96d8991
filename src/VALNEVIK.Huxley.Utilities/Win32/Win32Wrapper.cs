using System;
using System.Diagnostics;

namespace VALNEVIK.Huxley.Utilities.Win32
{
    public static class Win32Wrapper
    {
        /// <summary>
        /// Opens the PDF in the program the system associates with it. Throws Win32Exception when
        /// there is none.
        /// </summary>
        public static Process LaunchPdf(string path)
        {
            return Open(path);
        }

        public static Process LaunchTextFile(string path)
        {
            return Open(path);
        }

        /// <summary>
        /// Opens a file or an address in the program the desktop associates with it. Mono's shell
        /// execute does not reach the desktop's associations, so there xdg-open does it, given the
        /// path with the separators Unix knows.
        /// </summary>
        internal static Process Open(string target)
        {
            var startInfo = Environment.OSVersion.Platform == PlatformID.Unix
                ? new ProcessStartInfo("xdg-open", "\"" + target.Replace('\\', '/') + "\"") { UseShellExecute = false }
                : new ProcessStartInfo(target) { UseShellExecute = true };
            return Process.Start(startInfo);
        }
    }
}
