using ToolManager.Database.ViewModels;
using ToolManager.Shared.Services;

namespace ToolManager.Interop.Services
{
	/// <summary>
	/// Moves outlines between the tool library and the host, through the host callback when one is
	/// set.
	/// </summary>
	public interface IMastercamProfileLoader
	{
		IMastercamCallback ApplicationCallback { get; set; }

		bool IsMastercamAvailable { get; }

		bool IsMcfswAvailable { get; }
	}

	/// <summary>
	/// Loads a custom outline from a file into a lathe live centre.
	/// </summary>
	public interface IMastercamLiveCenterProfileLoader : IMastercamProfileLoader
	{
		bool LoadCustomProfileFromFileIntoLiveCenter(TlHolderLatheLiveCenterViewModel holder);
	}
}
