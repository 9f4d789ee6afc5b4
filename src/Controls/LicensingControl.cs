/*
 * Lets the user obtain and install a license from three tabs. The first tab reads the device GUID,
 * copies or pastes it, fetches a license for it and saves that license to a file, or imports a
 * license file. The second fetches a license online in one step. The third adds a product license
 * from a user name, password, part number and optional GUID. Each button starts a Begin call on
 * LicenseManager and returns at once; the matching completion method moves onto the UI thread,
 * calls the End method and reports success or the exception message through StatusUpdate. txtGuid
 * is the shared state: the GUID fetch or a paste fills it, and the copy and the online fetch read
 * it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Brimeto.Csi.Licensing;

namespace Brimeto.Csi.SampleCE.Controls
{
    internal partial class LicensingControl : BaseControl
    {
        /// <summary>
        /// The status delegate goes to the base class, and every StatusUpdate call in this class
        /// reports through it.
        /// </summary>
        public LicensingControl(StatusUpdateDelegate statusUpdate)
            : base(statusUpdate)
        {
            InitializeComponent();

            // The condition always returns true, so every mouse press on txtGuid runs the gesture
            // check in RGesture, which opens the box's Copy/Paste context menu when that check
            // succeeds.
            RGesture = new RGesture(() => true);
            txtGuid.MouseDown += RGesture.ControlMouseDown;
        }

        public RGesture RGesture { get; set; }

        private void ButtonGetGuidOnClick(object sender, EventArgs e)
        {
            StatusUpdate("Fetching GUID...");

            try
            {
                // This only starts the request; the GUID arrives later in
                // OnGetSerialNumberCompleted. The catch covers failures raised while starting,
                // while failures of the request itself surface from the End call.
                LicenseManager.BeginGetSerialNumber(OnGetSerialNumberCompleted);
            }
            catch (Exception ex)
            {
                StatusUpdate("Error: " + ex.Message);
            }
        }

        private void OnGetSerialNumberCompleted(IAsyncResult ar)
        {
            // If the callback runs off the UI thread, it re-enters itself on the UI thread with
            // the same IAsyncResult and returns, so the End call happens once and txtGuid is set
            // only from the thread that owns it.
            if (InvokeRequired)
            {
                Invoke(new AsyncCallback(OnGetSerialNumberCompleted), ar);
                return;
            }

            try
            {
                // Any failure of the request is rethrown here and turned into a status message by
                // the catch, leaving txtGuid unchanged.
                var serialNumber = LicenseManager.EndGetSerialNumber(ar);

                txtGuid.Text = serialNumber;

                StatusUpdate("Fetched GUID");
            }
            catch (Exception e)
            {
                StatusUpdate("Error: " + e.Message);
            }
        }

        private void ButtonImportLicenseOnClick(object sender, EventArgs e)
        {
            StatusUpdate("Selecting License file...");

            try
            {
                var dialog = new OpenFileDialog();

                // Cancelling the dialog starts nothing and leaves the status at "Selecting License
                // file...".
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    StatusUpdate("Importing License file from " + dialog.FileName + "...");

                    // The path is also passed as the async state, so the completion message can
                    // name the file it imported.
                    LicenseManager.BeginImportLicense(dialog.FileName, true, OnImportLicenseCompleted, dialog.FileName);
                }
            }
            catch (Exception exception)
            {
                StatusUpdate("Error: " + exception.Message);
            }
        }

        private void OnImportLicenseCompleted(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                Invoke(new AsyncCallback(OnImportLicenseCompleted), ar);
                return;
            }

            try
            {
                LicenseManager.EndImportLicense(ar);

                // AsyncState holds the file name given when the import was started, and the plain
                // message covers a start without one.
                if (ar.AsyncState != null)
                {
                    StatusUpdate("License file imported from " + ar.AsyncState);
                }
                else
                {
                    StatusUpdate("License file imported");
                }
            }
            catch (Exception exception)
            {
                StatusUpdate("Error: " + exception.Message);
            }
        }

        private void ButtonLicenseOnlineOnClick(object sender, EventArgs e)
        {
            StatusUpdate("Fetching license...");

            try
            {
                LicenseManager.BeginLicenseOnline(OnLicenseOnlineCompleted);
            }
            catch (Exception exception)
            {
                StatusUpdate("Error: " + exception.Message);
            }
        }

        private void OnLicenseOnlineCompleted(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                Invoke(new AsyncCallback(OnLicenseOnlineCompleted), ar);
                return;
            }

            try
            {
                LicenseManager.EndLicenseOnline(ar);

                StatusUpdate("Licensing completed");
            }
            catch (Exception e)
            {
                StatusUpdate("Error: " + e.Message);
            }
        }

        private void ButtonClipboardOnClick(object sender, EventArgs e)
        {
            CopyTextToClipBoard();
        }

        private void ButtonFetchLicenseOnlineOnClick(object sender, EventArgs e)
        {
            StatusUpdate("Fetching license...");

            try
            {
                // The box is sent as is, whether typed, pasted or fetched; an empty box is not
                // checked here.
                var guid = txtGuid.Text;

                LicenseManager.BeginFetchLicenseOnline(guid, OnFetchLicenseOnlineCompleted);
            }
            catch (Exception exception)
            {
                StatusUpdate("Error: " + exception.Message);
            }
        }

        private void OnFetchLicenseOnlineCompleted(IAsyncResult ar)
        {
            if (InvokeRequired)
            {
                Invoke(new AsyncCallback(OnFetchLicenseOnlineCompleted), ar);
            }
            else
            {
                try
                {
                    var licenseContainer = LicenseManager.EndFetchLicenseOnline(ar);

                    // The save dialog opens only after the license has arrived, so cancelling it
                    // discards the fetched license, not the request.
                    var saveFileDialog = new SaveFileDialog { Filter = @"License files|*.xml" };

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        var licFilePath = saveFileDialog.FileName;

                        // Writing an object calls its ToString, and CreateText overwrites any
                        // existing file at that path.
                        var writer = File.CreateText(licFilePath);
                        writer.Write(licenseContainer);
                        writer.Close();
                        StatusUpdate("License file copied to the selected location");
                    }
                    else
                    {
                        StatusUpdate("Fetching license aborted.");
                    }
                }
                catch (Exception exception)
                {
                    StatusUpdate("Error: " + exception.Message);
                }
            }
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            CopyTextToClipBoard();
        }

        /// <summary>
        /// Puts the GUID text on the clipboard, then reads the clipboard back, so the status shows
        /// what was actually stored.
        /// </summary>
        private void CopyTextToClipBoard()
        {
            var dataObj = new DataObject(DataFormats.Text, txtGuid.Text);

            Clipboard.SetDataObject(dataObj);

            var obj = Clipboard.GetDataObject();

            StatusUpdate("Copied GUID to clipboard:" + obj.GetData(DataFormats.Text));
        }

        private void contextMenu1_Popup(object sender, EventArgs e)
        {
            // Both captions are rebuilt on each popup so they preview the current GUID and
            // clipboard text, each passed through ClipText with 12.
            mnuCopy.Text = "Copy " + ClipText(txtGuid.Text, 12);

            var obj = Clipboard.GetDataObject();

            // With no clipboard data, the Paste caption keeps the text it had before.
            if (obj == null)
                return;

            var objData = obj.GetData(DataFormats.Text);

            // Clipboard content that is not text leaves the caption as just "Paste ".
            mnuPaste.Text = "Paste " + (objData == null ? string.Empty : ClipText(objData.ToString(), 12));
        }

        private void mnuPaste_Click(object sender, EventArgs e)
        {
            var obj = Clipboard.GetDataObject();

            if (obj == null)
                return;

            var objData = obj.GetData(DataFormats.Text);

            // Pasting replaces the whole box; content that is not text is ignored.
            if (objData != null)
                txtGuid.Text = objData.ToString();
        }

        private void btnAddLicense_Click(object sender, EventArgs e)
        {
            var productLicenseParams = new ProductLicenseParams
            {
                UserName = txtUserName.Text,
                Password = txtPswd.Text,
                PartNumber = txtPartNumber.Text,
            };

            StatusUpdate("Adding product license...");

            // An empty Guid field selects the overload without a GUID, and any other text, spaces
            // included, is passed on. Both overloads report to the same completion method.
            if (string.IsNullOrEmpty(txtGuidExternal.Text))
            {
                LicenseManager.BeginAddProductLicense(productLicenseParams, OnAddProductLicenseCompleted);
            }
            else
            {
                LicenseManager.BeginAddProductLicense(productLicenseParams, txtGuidExternal.Text, OnAddProductLicenseCompleted);
            }
        }

        private void OnAddProductLicenseCompleted(IAsyncResult ar)
        {
            // This is the same re-dispatch to the UI thread as in the other callbacks, with else
            // in place of an early return.
            if (InvokeRequired)
            {
                Invoke(new AsyncCallback(OnAddProductLicenseCompleted), ar);
            }
            else
            {
                try
                {
                    LicenseManager.EndAddProductLicense(ar);

                    StatusUpdate("AddProductLicense completed");
                }
                catch (Exception exception)
                {
                    StatusUpdate("Error:" + exception.Message);
                }
            }
        }
    }
}
