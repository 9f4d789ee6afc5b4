// Stand-in for the device's outside I/O library: the devices found over a link and what a
// discovery hands on.
using System;

namespace Brimeto.Csi.IO
{
	public interface IDevice
	{
	}

	public interface IBluetoothDevice:IDevice
	{
		string Address { get; }
	}

	public interface INetworkDevice:IDevice
	{
		string IP { get; }
	}

	public interface IDeviceProvider
	{
		IAsyncResult StartDiscovery(AsyncCallback callback);
		IDevice GetDevice(DeviceInfo deviceInfo);
	}

	/// <summary>
	/// What a discovery learns of one device: its link type, name and address.
	/// </summary>
	public class DeviceInfo
	{
		public DeviceInfo(LinkType linkType, string name, string address)
		{
			LinkType = linkType;
			Name = name;
			Address = address;
		}

		public LinkType LinkType { get; private set; }
		public string Name { get; private set; }
		public string Address { get; private set; }
	}

	public class DeviceDiscoveredEventArgs:EventArgs
	{
		public DeviceDiscoveredEventArgs(DeviceInfo deviceInfo)
		{
			DeviceInfo = deviceInfo;
		}

		public DeviceInfo DeviceInfo { get; private set; }
	}
}
