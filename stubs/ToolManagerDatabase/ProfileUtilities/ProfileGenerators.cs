// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: outline generators
// that draw a tool, holder or assembly as the half outline of a plain cylinder (radius along X, length along Z).
using System.Collections.Generic;
using System.Linq;
using ToolManager.Database.ToolDatabase;

namespace ToolManager.Database.ProfileUtilities
{
	public class ToolProfileGenerator : IToolProfileGenerator
	{
		public IEnumerable<TlProfileData> Generate(TlTool tool)
		{
			return CylinderOutline.Build((tool.OverallDiameter ?? 0) / 2, tool.OverallLength ?? 0);
		}
	}

	public class HolderProfileGenerator : IHolderProfileGenerator
	{
		public IEnumerable<TlProfileData> Generate(TlHolder holder)
		{
			return holder.TlProfileDatas.ToList();
		}
	}

	public class AssemblyProfileGenerator : IAssemblyProfileGenerator
	{
		private readonly IToolProfileGenerator toolProfileGenerator = new ToolProfileGenerator();
		private readonly IHolderProfileGenerator holderProfileGenerator = new HolderProfileGenerator();

		public IEnumerable<TlProfileData> Generate(TlAssembly assembly)
		{
			return assembly.Items.SelectMany(item => item is TlTool tool ? toolProfileGenerator.Generate(tool)
				: item is TlHolder holder ? holderProfileGenerator.Generate(holder)
				: Enumerable.Empty<TlProfileData>()).ToList();
		}
	}

	internal static class CylinderOutline
	{
		public static IEnumerable<TlProfileData> Build(double radius, double length)
		{
			return new List<TlProfileData>
			{
				new TlProfileData { SegmentIndex = 0, StartX = 0, StartZ = 0, EndX = radius, EndZ = 0 },
				new TlProfileData { SegmentIndex = 1, StartX = radius, StartZ = 0, EndX = radius, EndZ = length },
				new TlProfileData { SegmentIndex = 2, StartX = radius, StartZ = length, EndX = 0, EndZ = length }
			};
		}
	}
}
