// Stand-in for the namespace MeldeRix.Primitives of the kernel's .NET library: the move report files
// import it but name none of its types, so it only has to exist.
namespace MeldeRix.Primitives
{
	internal static class PrimitivesNamespace
	{
	}
}
