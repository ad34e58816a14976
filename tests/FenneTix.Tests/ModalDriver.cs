using System;
using System.Linq;
using System.Windows.Forms;

namespace FenneTix.Tests
{
    /// <summary>
    /// Drives a modal window from a test: a WinForms timer, started before the blocking call, waits for the open form
    /// that matches and hands it to the action, which must close it.
    /// </summary>
    internal static class ModalDriver
    {
        public static void Run(Action modalCall, Func<Form, bool> which, Action<Form> action)
        {
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && which(f));
                    if (form != null)
                    {
                        timer.Stop();
                        action(form);
                    }
                };
                timer.Start();
                modalCall();
            }
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true).Single();
        }
    }
}
