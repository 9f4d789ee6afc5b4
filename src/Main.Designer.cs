namespace Brimeto.Csi.SampleCE
{
    partial class Main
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            statusBar = new System.Windows.Forms.StatusBar();
            mainMenu1 = new System.Windows.Forms.MainMenu();
            menuInterfaces = new System.Windows.Forms.MenuItem();
            panel1 = new System.Windows.Forms.Panel();
            labelDefault = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // statusBar
            // 
            statusBar.Location = new System.Drawing.Point(0, 168);
            statusBar.Name = "statusBar";
            statusBar.Size = new System.Drawing.Size(276, 24);
            // 
            // mainMenu1
            // 
            mainMenu1.MenuItems.Add(menuInterfaces);
            // 
            // menuInterfaces
            // 
            menuInterfaces.Text = "Interfaces";
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(labelDefault);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(276, 168);
            // 
            // labelDefault
            // 
            labelDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault.Location = new System.Drawing.Point(10, 76);
            labelDefault.Name = "labelDefault";
            labelDefault.Size = new System.Drawing.Size(256, 20);
            labelDefault.Text = "Select an Interface";
            labelDefault.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Main
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(276, 192);
            Controls.Add(panel1);
            Controls.Add(statusBar);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Menu = mainMenu1;
            MinimizeBox = false;
            Name = "Main";
            Text = "Brimeto CSI Sample";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuItem menuInterfaces;
        private System.Windows.Forms.Label labelDefault;
    }
}
