using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The dialogs, help launches and static state of the library are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives modal dialogs from a test, and stands in for the desktop: the help viewer that Mono's
    /// Help.ShowHelp runs and the xdg-open that opens files and links record what they are given.
    /// </summary>
    internal static class UI
    {
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "huxley-ui-tests-" + Guid.NewGuid().ToString("N"));
        private static readonly string HelpLog = Path.Combine(Folder, "help.txt");
        private static readonly string OpenLog = Path.Combine(Folder, "opened.txt");

        static UI()
        {
            Directory.CreateDirectory(Folder);
            WriteScript("help-viewer", HelpLog);
            WriteScript("xdg-open", OpenLog);
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", Path.Combine(Folder, "help-viewer"));
            Environment.SetEnvironmentVariable("PATH", Folder + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        private static void WriteScript(string name, string log)
        {
            var path = Path.Combine(Folder, name);
            File.WriteAllText(path, "#!/bin/sh\necho \"$@\" >> \"" + log + "\"\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
        }

        /// <summary>
        /// The urls that help launches showed since the last call.
        /// </summary>
        public static string[] HelpShown() => Take(HelpLog);

        /// <summary>
        /// The files and links opened with the desktop's program since the last call.
        /// </summary>
        public static string[] Opened() => Take(OpenLog);

        private static string[] Take(string log)
        {
            // The viewers run in processes of their own: wait until they have stopped writing.
            string[] lines = new string[0], before;
            var i = 0;
            do
            {
                before = lines;
                System.Threading.Thread.Sleep(150);
                lines = File.Exists(log) ? File.ReadAllLines(log) : new string[0];
            }
            while ((lines.Length == 0 && ++i < 10) || lines.Length != before.Length);
            File.Delete(log);
            return lines;
        }

        /// <summary>
        /// Once a form of the given type is shown, runs the check on it, then clicks the named button.
        /// </summary>
        public static T ClickWhenShown<TForm, T>(string buttonName, Func<T> show, Action<TForm> inspect = null) where TForm : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                try
                {
                    inspect?.Invoke(form);
                }
                finally
                {
                    Find<Button>(form, buttonName).PerformClick();
                }
            };
            timer.Start();
            try
            {
                return show();
            }
            finally
            {
                timer.Dispose();
            }
        }

        public static DialogResult ClickWhenShown<TForm>(string buttonName, Func<DialogResult> show, Action<TForm> inspect = null) where TForm : Form
        {
            return ClickWhenShown<TForm, DialogResult>(buttonName, show, inspect);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a link of a link label as the user would.
        /// </summary>
        public static void ClickLink(LinkLabel label, int index = 0)
        {
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[index], MouseButtons.Left) });
        }
    }
}
