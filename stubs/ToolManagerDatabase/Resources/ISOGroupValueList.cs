// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the ISO material groups of cutting data.
namespace ToolManager.Database.Resources
{
	public enum ISOGroupValueList : short
	{
		P = 1,
		M = 2,
		K = 3,
		N = 4,
		S = 5,
		H = 6
	}
}
