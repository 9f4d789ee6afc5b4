/*
 * Checks that a left mouse press on the Licensing screen's GUID box pops up its context menu. The
 * menu's items show the box text and the clipboard text, each cut to 12 characters and followed by
 * "..". For example, "0123456789abcdef" becomes "Copy 0123456789ab..".
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Brimeto.Csi.SampleCE.Tests
{
    public class GestureTests
    {
        [Fact]
        public void PressingTheGuidBoxShowsItsContextMenu()
        {
            using (var main = Ui.Start())
            {
                var box = Ui.Find<TextBox>(Ui.Open(main, "Licensing"), "txtGuid");
                box.Text = "0123456789abcdef";
                Clipboard.SetText("clipboard text");
                var menu = box.ContextMenu;
                var shown = false;
                // Mono shows the menu in its own loop until the menu's window (Menu.Wnd) is hidden.
                menu.Popup += (sender, e) => box.BeginInvoke(new MethodInvoker(() =>
                {
                    // shown turns true only if the menu's Popup event was raised.
                    shown = true;
                    ((Control)typeof(Menu).GetField("Wnd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu)).Hide();
                }));

                // OnMouseDown is called through reflection, so the press needs no real mouse
                // input.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });

                // The queued call runs inside the menu's own loop, so shown is set by the time
                // OnMouseDown returns.
                Assert.True(shown);
                Assert.Equal("Copy 0123456789ab..", menu.MenuItems[0].Text);
                Assert.Equal("Paste clipboard te..", menu.MenuItems[1].Text);
            }
        }
    }
}
