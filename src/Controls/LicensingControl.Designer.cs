using System;

namespace Brimeto.Csi.SampleCE.Controls
{
    internal partial class LicensingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            buttonFetchLicenseOnline = new System.Windows.Forms.Button();
            btnImportLic = new System.Windows.Forms.Button();
            btnClipboard = new System.Windows.Forms.Button();
            btnGetGUID = new System.Windows.Forms.Button();
            txtGuid = new System.Windows.Forms.TextBox();
            contextMenu1 = new System.Windows.Forms.ContextMenu();
            mnuCopy = new System.Windows.Forms.MenuItem();
            mnuPaste = new System.Windows.Forms.MenuItem();
            tabPage2 = new System.Windows.Forms.TabPage();
            btnLicenseOnline = new System.Windows.Forms.Button();
            tabPage3 = new System.Windows.Forms.TabPage();
            btnAddLicense = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            txtGuidExternal = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtPartNumber = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtPswd = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            txtUserName = new System.Windows.Forms.TextBox();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            tabPage3.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(289, 139);
            tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(buttonFetchLicenseOnline);
            tabPage1.Controls.Add(btnImportLic);
            tabPage1.Controls.Add(btnClipboard);
            tabPage1.Controls.Add(btnGetGUID);
            tabPage1.Controls.Add(txtGuid);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(281, 110);
            tabPage1.Text = "Manual";
            // 
            // buttonFetchLicenseOnline
            // 
            buttonFetchLicenseOnline.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            buttonFetchLicenseOnline.Location = new System.Drawing.Point(5, 55);
            buttonFetchLicenseOnline.Name = "buttonFetchLicenseOnline";
            buttonFetchLicenseOnline.Size = new System.Drawing.Size(273, 20);
            buttonFetchLicenseOnline.TabIndex = 5;
            buttonFetchLicenseOnline.Text = "Fetch License Online ...";
            buttonFetchLicenseOnline.Click += ButtonFetchLicenseOnlineOnClick;
            // 
            // btnImportLic
            // 
            btnImportLic.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnImportLic.Location = new System.Drawing.Point(5, 81);
            btnImportLic.Name = "btnImportLic";
            btnImportLic.Size = new System.Drawing.Size(273, 20);
            btnImportLic.TabIndex = 3;
            btnImportLic.Text = "Import License...";
            btnImportLic.Click += ButtonImportLicenseOnClick;
            // 
            // btnClipboard
            // 
            btnClipboard.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClipboard.Location = new System.Drawing.Point(195, 29);
            btnClipboard.Name = "btnClipboard";
            btnClipboard.Size = new System.Drawing.Size(83, 20);
            btnClipboard.TabIndex = 1;
            btnClipboard.Text = "> Clipboard";
            btnClipboard.Click += ButtonClipboardOnClick;
            // 
            // btnGetGUID
            // 
            btnGetGUID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnGetGUID.Location = new System.Drawing.Point(5, 3);
            btnGetGUID.Name = "btnGetGUID";
            btnGetGUID.Size = new System.Drawing.Size(273, 20);
            btnGetGUID.TabIndex = 0;
            btnGetGUID.Text = "Get GUID";
            btnGetGUID.Click += ButtonGetGuidOnClick;
            // 
            // txtGuid
            // 
            txtGuid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtGuid.ContextMenu = contextMenu1;
            txtGuid.Location = new System.Drawing.Point(5, 29);
            txtGuid.Multiline = true;
            txtGuid.Name = "txtGuid";
            txtGuid.Size = new System.Drawing.Size(184, 20);
            txtGuid.TabIndex = 2;
            // 
            // contextMenu1
            // 
            contextMenu1.MenuItems.Add(mnuCopy);
            contextMenu1.MenuItems.Add(mnuPaste);
            contextMenu1.Popup += contextMenu1_Popup;
            // 
            // mnuCopy
            // 
            mnuCopy.Text = "Copy";
            mnuCopy.Click += mnuCopy_Click;
            // 
            // mnuPaste
            // 
            mnuPaste.Text = "Paste";
            mnuPaste.Click += mnuPaste_Click;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(btnLicenseOnline);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(281, 110);
            tabPage2.Text = "Automatic";
            // 
            // btnLicenseOnline
            // 
            btnLicenseOnline.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnLicenseOnline.Location = new System.Drawing.Point(3, 3);
            btnLicenseOnline.Name = "btnLicenseOnline";
            btnLicenseOnline.Size = new System.Drawing.Size(275, 20);
            btnLicenseOnline.TabIndex = 4;
            btnLicenseOnline.Text = "Fetch License Online";
            btnLicenseOnline.Click += ButtonLicenseOnlineOnClick;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(btnAddLicense);
            tabPage3.Controls.Add(label4);
            tabPage3.Controls.Add(txtGuidExternal);
            tabPage3.Controls.Add(label3);
            tabPage3.Controls.Add(txtPartNumber);
            tabPage3.Controls.Add(label2);
            tabPage3.Controls.Add(txtPswd);
            tabPage3.Controls.Add(label1);
            tabPage3.Controls.Add(txtUserName);
            tabPage3.Location = new System.Drawing.Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(281, 110);
            tabPage3.Text = "Add License";
            // 
            // btnAddLicense
            // 
            btnAddLicense.Location = new System.Drawing.Point(215, 75);
            btnAddLicense.Name = "btnAddLicense";
            btnAddLicense.Size = new System.Drawing.Size(62, 23);
            btnAddLicense.TabIndex = 11;
            btnAddLicense.Text = "Add";
            btnAddLicense.Click += btnAddLicense_Click;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(135, 58);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(44, 17);
            label4.Text = "Guid:";
            // 
            // txtGuidExternal
            // 
            txtGuidExternal.Location = new System.Drawing.Point(135, 75);
            txtGuidExternal.Name = "txtGuidExternal";
            txtGuidExternal.Size = new System.Drawing.Size(74, 23);
            txtGuidExternal.TabIndex = 9;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(3, 58);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(100, 17);
            label3.Text = "Part Number:";
            // 
            // txtPartNumber
            // 
            txtPartNumber.Location = new System.Drawing.Point(3, 75);
            txtPartNumber.Name = "txtPartNumber";
            txtPartNumber.Size = new System.Drawing.Size(126, 23);
            txtPartNumber.TabIndex = 6;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(3, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(79, 17);
            label2.Text = "Password:";
            // 
            // txtPswd
            // 
            txtPswd.Location = new System.Drawing.Point(88, 32);
            txtPswd.Name = "txtPswd";
            txtPswd.PasswordChar = '*';
            txtPswd.Size = new System.Drawing.Size(189, 23);
            txtPswd.TabIndex = 3;
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(3, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(79, 17);
            label1.Text = "User Name:";
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(88, 3);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(189, 23);
            txtUserName.TabIndex = 0;
            // 
            // LicensingControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            Controls.Add(tabControl1);
            Name = "LicensingControl";
            Size = new System.Drawing.Size(289, 139);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage3.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button buttonFetchLicenseOnline;
        private System.Windows.Forms.Button btnImportLic;
        private System.Windows.Forms.Button btnClipboard;
        private System.Windows.Forms.Button btnGetGUID;
        private System.Windows.Forms.TextBox txtGuid;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnLicenseOnline;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem mnuCopy;
        private System.Windows.Forms.MenuItem mnuPaste;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPswd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPartNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGuidExternal;
        private System.Windows.Forms.Button btnAddLicense;
    }
}
