// Stand-in for ActiproSoftware.Products.AssemblyInfo and ActiproSoftware.Products.Shared.AssemblyInfo: the
// licence registration keys of the WPF controls as a whole and of the shared library.
namespace ActiproSoftware.Products
{
	public sealed class AssemblyInfo
	{
	}
}

namespace ActiproSoftware.Products.Shared
{
	public sealed class AssemblyInfo
	{
	}
}
