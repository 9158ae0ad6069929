/*
 * Delegate type for a callback taking a position through a ulong pointer, matching OnRewind.
 */
#pragma warning disable 1591
#pragma warning disable 1573

namespace MeldeRix
{
    internal class RewindCallbacks
    {
	public unsafe delegate void Managed(ulong* A_0);
    }
}
