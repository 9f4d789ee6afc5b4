// Stand-in for the device's outside I/O library: a kind of link that devices are found over.
namespace Brimeto.Csi.IO
{
	public class LinkType
	{
		public static readonly LinkType Bluetooth = new LinkType("Bluetooth");
		public static readonly LinkType Network = new LinkType("Network");

		private LinkType(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
