// Stand-in for ActiproSoftware.Products.Docking.AssemblyInfo: the docking product's licence registration key.
namespace ActiproSoftware.Products.Docking
{
	public sealed class AssemblyInfo
	{
	}
}
