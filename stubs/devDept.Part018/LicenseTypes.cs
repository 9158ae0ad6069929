// Stand-ins for the licence record and licence data types that 018's licence guard and parser
// name but that are not here; only the hidden methods fill them, so they carry no members.
internal static partial class LicenseGuard
{
	internal sealed class LicenseRecord
	{
	}
}

internal sealed class LicenseInfo
{
}
