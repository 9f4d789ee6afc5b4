/*
 * Checks the main form's icon, its Interfaces menu and its opening label. It also checks that
 * switching screens reuses each screen, so typed text survives. The panel holds one screen at a
 * time, docked to fill it.
 */
using System.Windows.Forms;
using Xunit;

namespace Brimeto.Csi.SampleCE.Tests
{
    public class MainTests
    {
        [Fact]
        public void OpensWithIconMenuAndDefaultLabel()
        {
            using (var main = Ui.Start())
            {
                Assert.NotNull(main.Icon);
                Assert.Equal("Interfaces", main.Menu.MenuItems[0].Text);
                Assert.Equal(new[] { "Licensing", "Devices" }, new[] { main.Menu.MenuItems[0].MenuItems[0].Text, main.Menu.MenuItems[0].MenuItems[1].Text });
                // Before any screen opens, the panel's only child is the prompt label.
                Assert.Equal("Select an Interface", Ui.Panel(main).Controls[0].Text);
            }
        }

        [Fact]
        public void SwitchingScreensKeepsEachScreen()
        {
            using (var main = Ui.Start())
            {
                var licensing = Ui.Open(main, "Licensing");
                Ui.Find<TextBox>(licensing, "txtUserName").Text = "typed";

                var devices = Ui.Open(main, "Devices");
                Assert.Single(Ui.Panel(main).Controls);
                Assert.Equal(DockStyle.Fill, devices.Dock);

                // Reopening returns the same control instance, not a new screen.
                Assert.Same(licensing, Ui.Open(main, "Licensing"));
                Assert.Single(Ui.Panel(main).Controls);
                Assert.Equal(DockStyle.Fill, licensing.Dock);
                Assert.Equal("typed", Ui.Find<TextBox>(licensing, "txtUserName").Text);
            }
        }
    }
}
