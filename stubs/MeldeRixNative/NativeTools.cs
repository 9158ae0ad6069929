// Stand-in for the native kernel's tool comparison behind MeldeRix.Tool's == and != operators: with no
// native tool data here, two tools are the same when they are the same wrapper (or both null).
internal static partial class NativeFunctions
{
	internal static bool ToolsEqual(MeldeRix.Tool a, MeldeRix.Tool b)
	{
		return ReferenceEquals(a, b);
	}

	internal static bool ToolsIdentical(MeldeRix.Tool a, MeldeRix.Tool b)
	{
		return ReferenceEquals(a, b);
	}
}
