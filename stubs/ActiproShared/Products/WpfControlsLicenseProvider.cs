// Stand-in for ActiproSoftware.Products.WpfControlsLicenseProvider<T>: keeps the licensee and code an application
// registers for a product (the product's AssemblyInfo type); the stand-in controls check nothing against them.
using System;
using System.Collections.Generic;

namespace ActiproSoftware.Products
{
	public static class WpfControlsLicenseProvider<T>
	{
		static readonly List<KeyValuePair<string, string>> registrations = new List<KeyValuePair<string, string>>();

		public static void RegisterLicense(string licensee, string licenseKey)
		{
			lock (registrations)
				registrations.Add(new KeyValuePair<string, string>(licensee, licenseKey));
		}
	}
}
