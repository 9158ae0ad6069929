using Xunit;
using Zennorex;

namespace MeldeRix.Tests
{
	public class MachiningParamsHandlerTests
	{
		public class LeadSettings
		{
			public double Length { get; set; }
		}

		public class ParamSet
		{
			public LeadSettings Lead { get; set; } = new LeadSettings();
		}

		[Fact]
		public void SetThenGetByDottedPathReachesTheNestedMember()
		{
			object parameters = new ParamSet();

			Assert.True(MachiningParamsHandler.Set(ref parameters, "Lead.Length", 2.5));
			double length = 0;
			// Segments after the first match ignoring case.
			Assert.True(MachiningParamsHandler.Get(ref parameters, "lead.LENGTH", ref length));

			Assert.Equal(2.5, length);
			Assert.Equal(2.5, ((ParamSet)parameters).Lead.Length);
		}

		[Fact]
		public void GetWithAPathThatMatchesNoMemberFailsAndLeavesTheValue()
		{
			object parameters = new ParamSet();
			double length = 7;

			Assert.False(MachiningParamsHandler.Get(ref parameters, "Lead.Width", ref length));
			Assert.Equal(7, length);
		}
	}
}
