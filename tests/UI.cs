using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Drives modal dialogs from a test: once a form of the given type is shown, the named control
    /// is clicked, or the given check runs on the form.
    /// </summary>
    internal static class UI
    {
        public static T ClickWhenShown<TForm, T>(string buttonName, Func<T> show, Action<TForm> inspect = null) where TForm : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<TForm>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                inspect?.Invoke(form);
                ((Button)form.Controls.Find(buttonName, true).Single()).PerformClick();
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
    }
}
