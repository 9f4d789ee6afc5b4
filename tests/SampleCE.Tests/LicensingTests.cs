/*
 * Tests the Licensing screen's buttons against LicenseManager. LicenseManager derives a GUID from
 * the machine name, fails on every license import and refuses every server request. Each test
 * clicks a button and pumps messages until the status bar shows the expected text. Refusals show
 * as "Error: " and the message, except Add License, which writes "Error:" with no space.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Brimeto.Csi.SampleCE.Tests
{
    public class LicensingTests
    {
        /// <summary>
        /// Clicks Get GUID, waits for "Fetched GUID" and then returns what the box holds.
        /// </summary>
        private static string FetchGuid(Main main, Control screen)
        {
            Ui.Find<Button>(screen, "btnGetGUID").PerformClick();
            Ui.WaitForStatus(main, status => status == "Fetched GUID");
            return Ui.Find<TextBox>(screen, "txtGuid").Text;
        }

        [Fact]
        public void GetGuidShowsThisDevicesGuid()
        {
            using (var main = Ui.Start())
            {
                var screen = Ui.Open(main, "Licensing");
                var guid = FetchGuid(main, screen);

                // The GUID is built from an MD5 hash of 16 bytes, so it parses in the standard
                // GUID format.
                Assert.True(Guid.TryParse(guid, out _));
                Ui.Find<TextBox>(screen, "txtGuid").Text = "";
                // The same machine name gives the same GUID, even after the box was cleared.
                Assert.Equal(guid, FetchGuid(main, screen));
            }
        }

        [Fact]
        public void CopiesAndPastesTheGuidThroughTheClipboard()
        {
            using (var main = Ui.Start())
            {
                var screen = Ui.Open(main, "Licensing");
                var box = Ui.Find<TextBox>(screen, "txtGuid");
                box.Text = "guid-from-the-box";

                Ui.Find<Button>(screen, "btnClipboard").PerformClick();
                Assert.Equal("guid-from-the-box", Clipboard.GetText());
                // The status joins its text and the GUID with no space after the colon.
                Assert.Equal("Copied GUID to clipboard:guid-from-the-box", Ui.Status(main));

                box.Text = "copied-by-menu";
                // The first menu item copies the box text, and the second pastes the clipboard
                // into the box.
                box.ContextMenu.MenuItems[0].PerformClick();
                Assert.Equal("copied-by-menu", Clipboard.GetText());

                Clipboard.SetText("pasted-text");
                box.ContextMenu.MenuItems[1].PerformClick();
                Assert.Equal("pasted-text", box.Text);
            }
        }

        [Fact]
        public void ImportLicenseReadsTheFileAndIsRefused()
        {
            using (var main = Ui.Start())
            {
                var screen = Ui.Open(main, "Licensing");
                var import = Ui.Find<Button>(screen, "btnImportLic");
                // The temporary file exists and is empty. Import reads it and then fails
                // validation.
                var file = Path.GetTempFileName();

                Ui.AnswerDialog(main, file);
                import.PerformClick();
                // The dialog's answer is queued first, because the click blocks until the modal
                // dialog closes.
                Ui.WaitForStatus(main, status => status == "Error: The license in " + file + " can't be validated on this device");

                // The file is gone between its choice and its import.
                Ui.AnswerDialog(main, file, () => File.Delete(file));
                import.PerformClick();
                // The file is deleted after the dialog is accepted, so reading it fails first. The
                // error names the file but says nothing about validation.
                Ui.WaitForStatus(main, status => status.StartsWith("Error: ") && status.Contains(file) && !status.Contains("validated"));

                Ui.AnswerDialog(main, null);
                import.PerformClick();
                // After Cancel, nothing is imported and the status keeps the text set before the
                // dialog opened.
                Assert.Equal("Selecting License file...", Ui.Status(main));
            }
        }

        [Fact]
        public void FetchLicenseOnlineIsRefusedForTheBoxsGuid()
        {
            using (var main = Ui.Start())
            {
                var screen = Ui.Open(main, "Licensing");
                // Fetch License Online sends the box text, not this device's GUID.
                Ui.Find<TextBox>(screen, "txtGuid").Text = "typed-guid";

                Ui.Find<Button>(screen, "buttonFetchLicenseOnline").PerformClick();
                Ui.WaitForStatus(main, status => status == "Error: The license server refused FetchLicenseOnline for typed-guid");
            }
        }

        [Fact]
        public void AutomaticLicenseOnlineIsRefused()
        {
            using (var main = Ui.Start())
            {
                var screen = Ui.Open(main, "Licensing");
                var guid = FetchGuid(main, screen);

                // Tab 1 holds the automatic online licensing, which asks with this device's own
                // GUID, the same one FetchGuid returned.
                Ui.Find<TabControl>(screen, "tabControl1").SelectedIndex = 1;
                Ui.Find<Button>(screen, "btnLicenseOnline").PerformClick();
                Ui.WaitForStatus(main, status => status == "Error: The license server refused LicenseOnline for " + guid);
            }
        }

        [Fact]
        public void AddLicenseIsRefusedForTheTypedOrThisDevicesGuid()
        {
            using (var main = Ui.Start())
            {
                var screen = Ui.Open(main, "Licensing");
                var guid = FetchGuid(main, screen);
                // Tab 2 holds the product license form. Its user name, password and part number go
                // into ProductLicenseParams.
                Ui.Find<TabControl>(screen, "tabControl1").SelectedIndex = 2;
                Ui.Find<TextBox>(screen, "txtUserName").Text = "user";
                Ui.Find<TextBox>(screen, "txtPswd").Text = "secret";
                Ui.Find<TextBox>(screen, "txtPartNumber").Text = "PN-7";
                var add = Ui.Find<Button>(screen, "btnAddLicense");

                // A GUID typed into txtGuidExternal is sent in place of this device's GUID.
                Ui.Find<TextBox>(screen, "txtGuidExternal").Text = "external-guid";
                add.PerformClick();
                Ui.WaitForStatus(main, status => status == "Error:The license server refused AddProductLicense PN-7 for external-guid");

                // With the external box empty, the request falls back to this device's GUID.
                Ui.Find<TextBox>(screen, "txtGuidExternal").Text = "";
                add.PerformClick();
                Ui.WaitForStatus(main, status => status == "Error:The license server refused AddProductLicense PN-7 for " + guid);
            }
        }
    }
}
