/*
 * Delegate type for a callback that returns a length as ulong.
 */
#pragma warning disable 1591
#pragma warning disable 1573

namespace MeldeRix
{
    internal class LengthCallbacks
    {
	public delegate ulong Managed();
    }
}
