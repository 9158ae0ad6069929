// Stand-in for ActiproSoftware.Products.Ribbon.AssemblyInfo: the ribbon product's licence registration key.
namespace ActiproSoftware.Products.Ribbon
{
	public sealed class AssemblyInfo
	{
	}
}
