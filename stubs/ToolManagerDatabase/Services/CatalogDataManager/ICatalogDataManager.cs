// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the catalog data manager.
namespace ToolManager.Database.Services.CatalogDataManager
{
	public interface ICatalogDataManager
	{
		string CatalogFolder { get; set; }
	}

	public class CatalogDataManager : ICatalogDataManager
	{
		public string CatalogFolder { get; set; }
	}
}
