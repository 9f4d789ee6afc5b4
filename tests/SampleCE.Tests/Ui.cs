using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Brimeto.Csi.SampleCE.Tests
{
    /// <summary>
    /// Drives Main as a user would: menu clicks, buttons, dialogs, and message pumping while the
    /// work that a click started comes back.
    /// </summary>
    internal static class Ui
    {
        public static Main Start()
        {
            var main = new Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static Control Open(Main main, string screen)
        {
            main.Menu.MenuItems[0].MenuItems.Cast<MenuItem>().Single(item => item.Text == screen).PerformClick();
            return Panel(main).Controls[0];
        }

        public static Panel Panel(Main main)
        {
            return Find<Panel>(main, "panel1");
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static string Status(Main main)
        {
            return Find<StatusBar>(main, "statusBar").Text;
        }

        /// <summary>
        /// Pumps messages until the condition holds, ten seconds at most.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        public static void WaitForStatus(Main main, Func<string, bool> condition)
        {
            WaitFor(() => condition(Status(main)));
        }

        /// <summary>
        /// Queues the answer to the next modal dialog: the file name typed and its accept button
        /// pressed, or Cancel when fileName is null. Then accepted runs, if given, before the dialog
        /// returns.
        /// </summary>
        public static void AnswerDialog(Control owner, string fileName, Action accepted = null)
        {
            owner.BeginInvoke(new MethodInvoker(() =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal && form.Visible);
                if (dialog == null)
                {
                    AnswerDialog(owner, fileName, accepted);
                }
                else if (fileName == null)
                {
                    dialog.CancelButton.PerformClick();
                }
                else
                {
                    dialog.ActiveControl.Text = fileName;
                    dialog.AcceptButton.PerformClick();
                    accepted?.Invoke();
                }
            }));
        }
    }
}
