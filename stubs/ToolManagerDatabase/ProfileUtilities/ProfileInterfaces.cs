// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the outline (profile) builders, modifiers and generators.
using System.Collections.Generic;
using ToolManager.Database.ToolDatabase;

namespace ToolManager.Database.ProfileUtilities
{
	public interface IProfileBuilder
	{
		/// <summary>
		/// Reads a holder outline from a DXF file through the native converter at converterPath;
		/// isMetric is 1 for metric, 0 for inch.
		/// </summary>
		IEnumerable<TlProfileData> BuildCustomDxfHolderProfile(string filePath, string installationFolder, string converterPath, short isMetric);
	}

	public interface IProfileModifier
	{
		IEnumerable<TlProfileData> ChainAndOrderProfile(IEnumerable<TlProfileData> profile);
	}

	public interface IProfileToolFitter
	{
		void FitProfile(TlAssemblyItem item);
	}

	public interface IToolProfileGenerator
	{
		IEnumerable<TlProfileData> Generate(TlTool tool);
	}

	public interface IHolderProfileGenerator
	{
		IEnumerable<TlProfileData> Generate(TlHolder holder);
	}

	public interface IAssemblyProfileGenerator
	{
		IEnumerable<TlProfileData> Generate(TlAssembly assembly);
	}
}
