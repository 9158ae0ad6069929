// Stand-in for Tulpep.ActiveDirectoryObjectPicker.Locations: where the picker looks for objects.
using System;

namespace Tulpep.ActiveDirectoryObjectPicker
{
	[Flags]
	public enum Locations
	{
		None = 0x0,
		JoinedDomain = 0x1,
		EnterpriseDomain = 0x2,
		GlobalCatalog = 0x4,
		ExternalDomain = 0x8
	}
}
