/*
 * Finds the user's default web browser from the registry. The ProgId under the current user's http
 * UserChoice key names the browser by its prefix. The same ProgId, looked up under the classes
 * root, leads to the open command, and the product version of that command's program file is
 * reported. A missing key, value or file gives Unknown or an empty version. An unmatched prefix
 * still allows a version to be found. Launching a URL is handed straight to the Win32 wrapper.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using VALNEVIK.Huxley.Utilities.Browser;
using VALNEVIK.Huxley.Utilities.Win32;

namespace VALNEVIK.Huxley.Utilities
{
    public class BrowserUtility : IBrowserUtility
    {
        private const string UserChoiceKey = @"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice";

        /// <summary>
        /// The browser the user chose for web links, and the version of its program; Unknown and
        /// an empty version where the system names none.
        /// </summary>
        public WebBrowserInfo GetDefaultWebBrowser()
        {
            string progId;
            // OpenSubKey returns null when the key is absent, hence the null-conditional read. The
            // using block releases the key handle.
            using (var userChoice = Registry.CurrentUser.OpenSubKey(UserChoiceKey))
            {
                progId = userChoice?.GetValue("ProgId") as string;
            }

            if (string.IsNullOrEmpty(progId))
            {
                return new WebBrowserInfo(BrowserApplication.Unknown, string.Empty);
            }

            return new WebBrowserInfo(GetBrowserApplication(progId), GetBrowserVersion(progId));
        }

        public void LaunchWebBrowser(string url)
        {
            Win32Wrapper.Open(url);
        }

        private static BrowserApplication GetBrowserApplication(string progId)
        {
            // Matching is by prefix and ignores case, so ChromeHTML followed by any suffix still
            // counts as Chrome. Any other ProgId gives Unknown.
            if (progId.StartsWith("ChromeHTML", StringComparison.OrdinalIgnoreCase)) return BrowserApplication.Chrome;
            if (progId.StartsWith("FirefoxURL", StringComparison.OrdinalIgnoreCase)) return BrowserApplication.Firefox;
            if (progId.StartsWith("MSEdgeHTM", StringComparison.OrdinalIgnoreCase)) return BrowserApplication.Edge;
            if (progId.StartsWith("IE.HTTP", StringComparison.OrdinalIgnoreCase)) return BrowserApplication.InternetExplorer;
            return BrowserApplication.Unknown;
        }

        /// <summary>
        /// The product version of the program that the browser's open command runs.
        /// </summary>
        private static string GetBrowserVersion(string progId)
        {
            // The open command sits under the ProgId's own class key, and its unnamed default
            // value holds the command line.
            using (var command = Registry.ClassesRoot.OpenSubKey(progId + @"\shell\open\command"))
            {
                var commandLine = command?.GetValue(string.Empty) as string;
                if (string.IsNullOrEmpty(commandLine))
                {
                    return string.Empty;
                }

                // A quoted line such as "C:\Apps\web.exe" -url %1 yields C:\Apps\web.exe, the text
                // between the first two quotes. An unquoted line is cut at its first space.
                var program = commandLine.StartsWith("\"")
                    ? commandLine.Substring(1, commandLine.IndexOf('"', 1) - 1)
                    : commandLine.Split(' ')[0];

                // ProductVersion can be null when the file has no version resource; that case and
                // a missing file both give an empty string.
                return File.Exists(program) ? FileVersionInfo.GetVersionInfo(program).ProductVersion ?? string.Empty : string.Empty;
            }
        }
    }
}
