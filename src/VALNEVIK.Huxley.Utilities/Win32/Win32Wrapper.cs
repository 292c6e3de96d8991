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
            return OpenWithAssociatedProgram(path);
        }

        public static Process LaunchTextFile(string path)
        {
            return OpenWithAssociatedProgram(path);
        }

        private static Process OpenWithAssociatedProgram(string path)
        {
            return Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
        }
    }
}
