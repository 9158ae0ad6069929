// Stand-in for ActiproSoftware's .NET reflection cache (IAssemblyRepository,
// AmbientAssemblyRepositoryProvider, FileBasedAssemblyRepository): a folder that caches assembly
// reflection data for the editor's IntelliPrompt. PruneCache removes cache files of assemblies
// that no longer exist.
using System.IO;

namespace ActiproSoftware.Text.Languages.DotNet.Reflection
{
	public interface IAssemblyRepository
	{
		void PruneCache();
	}

	public static class AmbientAssemblyRepositoryProvider
	{
		public static IAssemblyRepository Repository { get; set; }
	}
}

namespace ActiproSoftware.Text.Languages.DotNet.Reflection.Implementation
{
	public class FileBasedAssemblyRepository : IAssemblyRepository
	{
		public FileBasedAssemblyRepository(string cachePath)
		{
			CachePath = cachePath;
		}

		public string CachePath { get; }

		public void PruneCache()
		{
			// The stand-in writes no cache files, so there is nothing to prune.
		}
	}
}
