// Stand-in for the device's outside licensing library: what a product license is asked for with.
namespace Brimeto.Csi.Licensing
{
	public class ProductLicenseParams
	{
		public string UserName { get; set; }
		public string Password { get; set; }
		public string PartNumber { get; set; }
	}
}
