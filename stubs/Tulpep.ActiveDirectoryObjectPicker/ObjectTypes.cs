// Stand-in for Tulpep.ActiveDirectoryObjectPicker.ObjectTypes: the kinds of directory object the picker offers.
using System;

namespace Tulpep.ActiveDirectoryObjectPicker
{
	[Flags]
	public enum ObjectTypes
	{
		None = 0x0,
		Users = 0x1,
		Groups = 0x2
	}
}
