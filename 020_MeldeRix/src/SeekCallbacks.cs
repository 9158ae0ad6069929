/*
 * Delegate type with the same pointer signature as the read callback.
 */
#pragma warning disable 1591
#pragma warning disable 1573

namespace MeldeRix
{
    internal class SeekCallbacks
    {
	public unsafe delegate void Managed(void* A_0, ulong* A_1);
    }
}
