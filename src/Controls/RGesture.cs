using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Brimeto.Csi.SampleCE.Controls
{
    /// <summary>
    /// Support Right Gesture Processing on WinCE devices
    /// </summary>
    public class RGesture
    {
        /// <summary>
        /// Set see http://msdn.microsoft.com/en-us/library/aa908347.aspx for details
        /// </summary>
        [Flags]
        internal enum SHRGFLags
        {
            /// <summary>
            /// Values are passed straight to the native SHRecognizeGesture call, so they must stay
            /// as defined there.
            /// </summary>
            SHRG_RETURNCMD = 0x1,
            SHRG_NOTIFYPARENT = 0x2,
            SHRG_LONGDELAY = 0x8,
            SHRG_NOANIMATION = 0x10
        }

        /// <summary>
        /// The field order and types make up the native layout; cbSize must equal the marshalled
        /// size of this struct.
        /// </summary>
        internal struct SHRGINFO
        {
            public int cbSize;
            public IntPtr hwndClient;
            public int ptDownX;
            public int ptDownY;
            public SHRGFLags dwFlags;
        }

        [DllImport("aygshell")]
        private static extern int SHRecognizeGesture(ref SHRGINFO shr);

        private Func<bool> _contextMenuCondition;

        /// <summary>
        /// set up a condition in which context menu should popup.
        /// </summary>
        /// <param name="contextMenuCondition"></param>
        public RGesture(Func<bool> contextMenuCondition)
        {
            _contextMenuCondition = contextMenuCondition;
        }

        #region peripheral implementation

        private static void ShowContextMenu(int x, int y, Control control)
        {
            var shr = new SHRGINFO();
            // The native side reads cbSize to check the struct, so it is set from the marshalled
            // size, not a fixed number.
            shr.cbSize = Marshal.SizeOf(typeof(SHRGINFO));
            // RETURNCMD makes the call return a value rather than notify the parent, which is what
            // the result check below relies on.
            shr.dwFlags = SHRGFLags.SHRG_RETURNCMD;
            shr.ptDownX = x;
            shr.ptDownY = y;
            shr.hwndClient = control.Handle;

            var result = SHRecognizeGesture(ref shr);

            // The menu is shown only when the gesture call returns 0x3E8 and the control has a
            // context menu attached.
            if (result == 0x3E8 && control.ContextMenu != null)
            {
                control.ContextMenu.Show(control, new Point(x, y));
            }
        }

        #endregion

        #region public implementations

        /// <summary>
        /// Call back that will be bound to MouseDown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void ControlMouseDown(object sender, MouseEventArgs e)
        {
            // The condition runs on every mouse-down; sender must be a Control or the cast throws.
            if (_contextMenuCondition())
            {
                ShowContextMenu(e.X, e.Y, (Control)sender);
            }
        }
        #endregion
    }
}
