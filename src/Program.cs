/*
 * Starts the Windows Forms message loop with the Main form on a single-threaded apartment.
 */
using System;
using System.Windows.Forms;

namespace Brimeto.Csi.SampleCE
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Main());
        }
    }
}
