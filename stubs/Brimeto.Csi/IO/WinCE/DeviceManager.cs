// Stand-in for the device's outside I/O library over its Bluetooth radio and its network. The
// devices in range are read from the text file that the environment variable SAMPLECE_DEVICES
// names, one a line: "link type;name;address", for example "Bluetooth;Receiver01;00:11:22:33:44:55".
using System;
using System.IO;

namespace Brimeto.Csi.IO.WinCE
{
	public class DeviceManager
	{
		public event EventHandler<DeviceDiscoveredEventArgs> DeviceDiscovered;

		public LinkType[] ListSupportedLinkTypes()
		{
			return new[] {LinkType.Bluetooth, LinkType.Network};
		}

		public IDeviceProvider GetDeviceProvider(LinkType linkType)
		{
			return new DeviceProvider(this, linkType);
		}

		private class DeviceProvider:IDeviceProvider
		{
			private readonly DeviceManager _manager;
			private readonly LinkType _linkType;

			public DeviceProvider(DeviceManager manager, LinkType linkType)
			{
				_manager = manager;
				_linkType = linkType;
			}

			/// <summary>
			/// Raises DeviceDiscovered on another thread for each device of this link type in range,
			/// then calls the callback; with no devices file nothing is found.
			/// </summary>
			public IAsyncResult StartDiscovery(AsyncCallback callback)
			{
				return AsyncWork.Begin(() =>
				{
					var path = Environment.GetEnvironmentVariable("SAMPLECE_DEVICES");
					var lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
					foreach (var line in lines)
					{
						var fields = line.Split(';');
						var handler = _manager.DeviceDiscovered;
						if (fields.Length==3&&fields[0]==_linkType.Name&&handler!=null)
						{
							handler(this, new DeviceDiscoveredEventArgs(new DeviceInfo(_linkType, fields[1], fields[2])));
						}
					}
					return lines.Length;
				}, callback, null);
			}

			public IDevice GetDevice(DeviceInfo deviceInfo)
			{
				if (deviceInfo.LinkType==LinkType.Bluetooth)
				{
					return new BluetoothDevice(deviceInfo);
				}
				return new NetworkDevice(deviceInfo);
			}
		}

		private class Device:IDevice
		{
			protected readonly DeviceInfo Info;

			public Device(DeviceInfo info)
			{
				Info = info;
			}

			public override string ToString()
			{
				return Info.Name+" ("+Info.Address+")";
			}
		}

		private class BluetoothDevice:Device, IBluetoothDevice
		{
			public BluetoothDevice(DeviceInfo info):base(info)
			{
			}

			public string Address { get { return Info.Address; } }
		}

		private class NetworkDevice:Device, INetworkDevice
		{
			public NetworkDevice(DeviceInfo info):base(info)
			{
			}

			public string IP { get { return Info.Address; } }
		}
	}
}
