// Stand-in for ActiproSoftware.Products.Editors.AssemblyInfo: the editors product's licence registration key.
namespace ActiproSoftware.Products.Editors
{
	public sealed class AssemblyInfo
	{
	}
}
