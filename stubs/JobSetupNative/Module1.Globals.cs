// Stands in for the native module's globals that Module1 reads and writes.
internal static partial class Module1
{
	// How many Initialize calls are not yet balanced by Uninitialize.
	private static int bbi;
}
