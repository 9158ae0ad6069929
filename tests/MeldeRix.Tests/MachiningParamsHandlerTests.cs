/*
 * Sets and reads nested members of a parameter object through dotted paths. The object is passed
 * by reference as object, so the handler can replace what it holds.
 */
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
			public Vectord Origin { get; set; } = new Vectord(1, 2, 3);
		}

		[Fact]
		public void SetThenGetByDottedPathReachesTheNestedMember()
		{
			// Each ParamSet starts with its own LeadSettings and an Origin of (1, 2, 3).
			object parameters = new ParamSet();

			Assert.True(MachiningParamsHandler.Set(ref parameters, "Lead.Length", 2.5));
			double length = 0;
			// Segments after the first match ignoring case.
			Assert.True(MachiningParamsHandler.Get(ref parameters, "lead.LENGTH", ref length));

			Assert.Equal(2.5, length);
			// The value lands on the nested object itself, not on a copy.
			Assert.Equal(2.5, ((ParamSet)parameters).Lead.Length);
		}

		[Fact]
		public void SetByPathOfAVectorComponentReplacesTheVectorOnItsOwner()
		{
			object parameters = new ParamSet();
			Vectord before = ((ParamSet)parameters).Origin;

			// Setting a vector's component writes a new (1, 7, 3) vector back into Origin.
			Assert.True(MachiningParamsHandler.Set(ref parameters, "Origin.Y", 7.0));
			double y = 0;
			Assert.True(MachiningParamsHandler.Get(ref parameters, "Origin.Y", ref y));

			Assert.Equal(7, y);
			Assert.Equal(new Vectord(1, 7, 3), ((ParamSet)parameters).Origin);
			Assert.NotSame(before, ((ParamSet)parameters).Origin);
		}

		[Fact]
		public void GetWithAPathThatMatchesNoMemberFailsAndLeavesTheValue()
		{
			object parameters = new ParamSet();
			double length = 7;

			// Width is not a member of LeadSettings, so Get returns false.
			Assert.False(MachiningParamsHandler.Get(ref parameters, "Lead.Width", ref length));
			// The ref value keeps the 7 it came in with.
			Assert.Equal(7, length);
		}
	}
}
