/*
 * Lists the link types that a device manager supports, starts discovery on the chosen one, and
 * shows each discovered device in a list whose items keep the device object. Discovery events and
 * the completion callback can arrive off the UI thread, so both handlers re-invoke themselves on
 * it before touching controls. The Copy button puts the focused device's Bluetooth address or
 * network IP on the clipboard.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Brimeto.Csi.IO;
using Brimeto.Csi.IO.WinCE;

namespace Brimeto.Csi.SampleCE.Controls
{
	internal class DevicesControl:BaseControl
	{
		private readonly DeviceManager _manager = new DeviceManager();
		private IContainer components = null;
		private ComboBox comboBox1;
		private Button buttonStart;
		private Button buttonCopy;
		private ListView listView1;

		public DevicesControl(StatusUpdateDelegate statusUpdate):
			base(statusUpdate)
		{
			InitializeComponent();
			_manager.DeviceDiscovered+=ManagerOnDeviceDiscovered;
			foreach (LinkType link in _manager.ListSupportedLinkTypes())
			{
				comboBox1.Items.Add(link);
			}
			// Needs at least one supported link type, because setting index 0 on an empty combo
			// box throws.
			comboBox1.SelectedIndex = 0;
		}

		private void ManagerOnDeviceDiscovered(object sender, DeviceDiscoveredEventArgs e)
		{
			if (this.InvokeRequired)
			{
				// Invoke runs the handler again on the UI thread and waits for it, and the return
				// stops this off-thread call from touching the list.
				this.Invoke(new Action<object, DeviceDiscoveredEventArgs>(ManagerOnDeviceDiscovered), sender, e);
				return;
			}
			IDeviceProvider provider = (IDeviceProvider) sender;
			IDevice device = provider.GetDevice(e.DeviceInfo);
			// The Tag keeps the device so that Copy can read its address later.
			listView1.Items.Add(new ListViewItem(device.ToString()){Tag=device});
		}

		private void ButtonStartOnClick(object sender, EventArgs e)
		{
			LinkType item = comboBox1.SelectedItem as LinkType;

			if (item!=null)
			{
				IDeviceProvider provider = _manager.GetDeviceProvider(item);
				provider.StartDiscovery(OnDiscoveryCompleted);
				// Start is enabled again only in OnDiscoveryCompleted, so a second discovery can't
				// begin while one is running.
				buttonStart.Enabled=false;
			}
		}

		private void OnDiscoveryCompleted(IAsyncResult ar)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new Action<IAsyncResult>(OnDiscoveryCompleted), ar);
				return;
			}
			buttonStart.Enabled = true;
		}

		private void ButtonCopyOnClick(object sender, EventArgs e)
		{
			if (listView1.FocusedItem!=null)
			{
				// The cast holds because every item is added with an IDevice Tag, and a device
				// that is neither kind copies nothing.
				IDevice device =(IDevice) listView1.FocusedItem.Tag;
				if (device is IBluetoothDevice)
				{
					Clipboard.SetDataObject(((IBluetoothDevice) device).Address);
				}
				else if(device is INetworkDevice)
				{
					Clipboard.SetDataObject(((INetworkDevice)device).IP);
				}
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing&&(components!=null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBox1=new ComboBox();
			this.buttonStart=new Button();
			this.buttonCopy=new Button();
			this.listView1=new ListView();
			this.SuspendLayout();
			//
			// comboBox1
			//
			this.comboBox1.Location=new System.Drawing.Point(3, 3);
			this.comboBox1.Name="comboBox1";
			this.comboBox1.Size=new System.Drawing.Size(149, 23);
			this.comboBox1.TabIndex=0;
			//
			// buttonStart
			//
			this.buttonStart.Location=new System.Drawing.Point(169, 3);
			this.buttonStart.Name="buttonStart";
			this.buttonStart.Size=new System.Drawing.Size(72, 20);
			this.buttonStart.TabIndex=1;
			this.buttonStart.Text="Start";
			this.buttonStart.Click+=this.ButtonStartOnClick;
			//
			// buttonCopy
			//
			this.buttonCopy.Anchor=((AnchorStyles) ((AnchorStyles.Top|AnchorStyles.Right)));
			this.buttonCopy.Location=new System.Drawing.Point(354, 3);
			this.buttonCopy.Name="buttonCopy";
			this.buttonCopy.Size=new System.Drawing.Size(110, 20);
			this.buttonCopy.TabIndex=2;
			this.buttonCopy.Text="Copy Selected";
			this.buttonCopy.Click+=this.ButtonCopyOnClick;
			//
			// listView1
			//
			this.listView1.Anchor=((AnchorStyles) ((((AnchorStyles.Top|AnchorStyles.Bottom)|AnchorStyles.Left)|AnchorStyles.Right)));
			this.listView1.Location=new System.Drawing.Point(3, 32);
			this.listView1.Name="listView1";
			this.listView1.Size=new System.Drawing.Size(461, 73);
			this.listView1.TabIndex=3;
			//
			// DevicesControl
			//
			this.AutoScaleDimensions=new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode=AutoScaleMode.Dpi;
			this.Controls.Add(this.listView1);
			this.Controls.Add(this.buttonCopy);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.comboBox1);
			this.Name="DevicesControl";
			this.Size=new System.Drawing.Size(467, 108);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
