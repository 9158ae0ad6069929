// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the kinds of records a search covers.
namespace ToolManager.Database.Resources
{
	public enum DatabaseDocumentType
	{
		tldoc,
		Tool,
		Holders,
		Assemblies,
		CutParams,
		WorkMaterials
	}
}
