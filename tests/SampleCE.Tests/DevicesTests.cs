/*
 * Tests discovery and address copying on the Devices screen. The constructor writes a devices file
 * and names it in SAMPLECE_DEVICES, and Dispose clears the variable and deletes the file. xUnit
 * builds a new instance for each test and disposes it afterwards, so each test gets a fresh file.
 * Discover picks a link type, clicks Start and pumps messages until discovery re-enables the
 * button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brimeto.Csi.SampleCE.Tests
{
    public class DevicesTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, which the constructor then
        /// fills.
        /// </summary>
        private readonly string _devicesFile = Path.GetTempFileName();

        public DevicesTests()
        {
            // Two Bluetooth lines and one Network line, in this order; the tests expect list
            // contents and indexes that follow it.
            File.WriteAllLines(_devicesFile, new[]
            {
                "Bluetooth;Receiver01;00:11:22:33:44:55",
                "Network;Printer02;127.0.0.1",
                "Bluetooth;Scanner03;66:77:88:99:AA:BB",
            });
            // DeviceManager's discovery reads the file named here on each run. If the variable is
            // unset, or the file is missing, no device is found.
            Environment.SetEnvironmentVariable("SAMPLECE_DEVICES", _devicesFile);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SAMPLECE_DEVICES", null);
            File.Delete(_devicesFile);
        }

        /// <summary>
        /// linkType is the combo box index: 0 is Bluetooth and 1 is Network, in the order
        /// ListsTheSupportedLinkTypes checks.
        /// </summary>
        private static ListView Discover(Control screen, int linkType)
        {
            Ui.Find<ComboBox>(screen, "comboBox1").SelectedIndex = linkType;
            var start = Ui.Find<Button>(screen, "buttonStart");
            start.PerformClick();
            // Start must be disabled right after the click; otherwise the wait below could pass
            // before discovery had run.
            Assert.False(start.Enabled);
            Ui.WaitFor(() => start.Enabled);
            return Ui.Find<ListView>(screen, "listView1");
        }

        [Fact]
        public void ListsTheSupportedLinkTypes()
        {
            using (var main = Ui.Start())
            {
                var screen = Ui.Open(main, "Devices");
                var links = Ui.Find<ComboBox>(screen, "comboBox1");

                // Scaling keeps the screen as designed at this display's 96 DPI.
                Assert.Equal(new Size(72, 20), Ui.Find<Button>(screen, "buttonStart").Size);

                // Each item's text is the link type's Name, which ToString returns.
                Assert.Equal(new[] { "Bluetooth", "Network" }, links.Items.Cast<object>().Select(link => link.ToString()));
                Assert.Equal(0, links.SelectedIndex);
            }
        }

        [Fact]
        public void StartFindsTheDevicesOfTheChosenLinkType()
        {
            using (var main = Ui.Start())
            {
                var list = Discover(Ui.Open(main, "Devices"), 0);

                // Only the two Bluetooth lines appear, in file order, and each shows its name and
                // then its address in parentheses.
                Assert.Equal(new[] { "Receiver01 (00:11:22:33:44:55)", "Scanner03 (66:77:88:99:AA:BB)" },
                    list.Items.Cast<ListViewItem>().Select(item => item.Text));
            }
        }

        [Fact]
        public void CopySelectedCopiesTheFocusedDevicesAddress()
        {
            using (var main = Ui.Start())
            {
                var screen = Ui.Open(main, "Devices");
                var copy = Ui.Find<Button>(screen, "buttonCopy");
                var list = Discover(screen, 1);

                // With no item focused, Copy leaves the clipboard as it was.
                Clipboard.SetText("left alone");
                copy.PerformClick();
                Assert.Equal("left alone", Clipboard.GetText());

                // Copy takes the focused item, here the Network line's address.
                list.Items[0].Focused = true;
                copy.PerformClick();
                Assert.Equal("127.0.0.1", Clipboard.GetText());

                // Discovering again with Bluetooth replaces the list, so its last item is
                // Scanner03.
                list = Discover(screen, 0);
                list.Items[list.Items.Count - 1].Focused = true;
                copy.PerformClick();
                Assert.Equal("66:77:88:99:AA:BB", Clipboard.GetText());
            }
        }
    }
}
