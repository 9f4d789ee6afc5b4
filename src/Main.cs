/*
 * Hosts one control per interface menu item in a single panel and sends each control's status
 * messages to the status bar. The constructor builds the Licensing and Devices controls once and
 * attaches each to an InterfaceMenu item; clicking an item swaps that control into the panel.
 */
using System;
using System.Windows.Forms;
using Brimeto.Csi.SampleCE.Controls;

namespace Brimeto.Csi.SampleCE
{
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        
            // StatusUpdate is passed in so that messages from the control show in the status bar.
            var licenseInterfaceMenu = new InterfaceMenu("Licensing", new LicensingControl(StatusUpdate), InterfaceMenuOnClick);
            menuInterfaces.MenuItems.Add(licenseInterfaceMenu);
        
            var devicesInterfaceMenu = new InterfaceMenu("Devices", new DevicesControl(StatusUpdate), InterfaceMenuOnClick);
            menuInterfaces.MenuItems.Add(devicesInterfaceMenu);
        }
        
        private void StatusUpdate(string status)
        {
            statusBar.Text = status;
        }

        private class InterfaceMenu : MenuItem
        {
            public InterfaceMenu(string text, UserControl userControl, EventHandler eventHandler)
            {
                UserControl = userControl;
                Text = text;
                Click += eventHandler;
            }

            public Control UserControl { get; private set; }
        }

        private void InterfaceMenuOnClick(object sender, EventArgs e)
        {
            var interfaceMenu = sender as InterfaceMenu;

            // Clear detaches the previous control without disposing it, so each menu item re-adds
            // the same instance with its field values and text intact.
            panel1.Controls.Clear();

            if (interfaceMenu != null)
            {
                interfaceMenu.UserControl.Dock = DockStyle.Fill;
            }

            // A sender that is not an InterfaceMenu puts the default label back.
            panel1.Controls.Add(interfaceMenu == null ? labelDefault : interfaceMenu.UserControl);
        }
    }
}
