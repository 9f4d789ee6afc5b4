// Stand-in for the device's outside licensing library and its license server. It gives this
// device's GUID and reads a license file, but it can validate no license, and the license server
// that it stands for refuses every request: nothing here makes or accepts a key.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Brimeto.Csi.Licensing
{
	public static class LicenseManager
	{
		/// <summary>
		/// This device's GUID, made from this machine's name, so it is the same on every call.
		/// </summary>
		private static string SerialNumber()
		{
			using (var md5 = MD5.Create())
			{
				return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName))).ToString();
			}
		}

		private static string Refuse(string request, string guid)
		{
			throw new InvalidOperationException("The license server refused " + request + " for " + guid);
		}

		public static IAsyncResult BeginGetSerialNumber(AsyncCallback callback)
		{
			return AsyncWork.Begin(SerialNumber, callback, null);
		}

		public static string EndGetSerialNumber(IAsyncResult ar)
		{
			return AsyncWork.End<string>(ar);
		}

		public static IAsyncResult BeginImportLicense(string fileName, bool overwrite, AsyncCallback callback, object state)
		{
			return AsyncWork.Begin<string>(() =>
			{
				File.ReadAllText(fileName);
				throw new InvalidOperationException("The license in " + fileName + " can't be validated on this device");
			}, callback, state);
		}

		public static void EndImportLicense(IAsyncResult ar)
		{
			AsyncWork.End<string>(ar);
		}

		public static IAsyncResult BeginLicenseOnline(AsyncCallback callback)
		{
			return AsyncWork.Begin(() => Refuse("LicenseOnline", SerialNumber()), callback, null);
		}

		public static void EndLicenseOnline(IAsyncResult ar)
		{
			AsyncWork.End<string>(ar);
		}

		public static IAsyncResult BeginFetchLicenseOnline(string guid, AsyncCallback callback)
		{
			return AsyncWork.Begin(() => Refuse("FetchLicenseOnline", guid), callback, null);
		}

		public static string EndFetchLicenseOnline(IAsyncResult ar)
		{
			return AsyncWork.End<string>(ar);
		}

		public static IAsyncResult BeginAddProductLicense(ProductLicenseParams productLicenseParams, AsyncCallback callback)
		{
			return BeginAddProductLicense(productLicenseParams, SerialNumber(), callback);
		}

		public static IAsyncResult BeginAddProductLicense(ProductLicenseParams productLicenseParams, string guid, AsyncCallback callback)
		{
			return AsyncWork.Begin(() => Refuse("AddProductLicense " + productLicenseParams.PartNumber, guid), callback, null);
		}

		public static void EndAddProductLicense(IAsyncResult ar)
		{
			AsyncWork.End<string>(ar);
		}
	}
}
