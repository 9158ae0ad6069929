using System;
using System.IO;
using System.Reflection;
using JobSetupUI.ToolLibrary;
using MeldeRix;
using Xunit;

namespace JobSetupUI.Tests
{
	public class DefaultValuesTests
	{
		[Fact]
		public void DefaultsComeFromTheShippedFileByUnit()
		{
			// DefaultValues.txt beside the program: "EndMillDiameter;0.3937;10".
			Assert.Equal(10.0, DefaultValues.Get(Unit.mm, DefaultValues.EndMillDiameter));
			Assert.Equal(0.3937, DefaultValues.Get(Unit.inch, DefaultValues.EndMillDiameter));
		}

		[Fact]
		public void HoldersBuildTheirDefaultsInMillimetresLikeTheirBoreSiblings()
		{
			// Every holder editor starts at A 100, B 30, C 26, D 30 (millimetres: the diamond bore type B
			// and triangle bore type A holders build them so); in inches the holder would be 2.5 m long.
			var diamond = TurningSolidInsert.DiamondInsert;
			var triangle = TurningSolidInsert.TriangularInsert;
			Assert.Equal(Unit.Millimeter, new DiamondHolderBoreBControlViewModel(diamond).CreateHolderSolid(TurningSolidHand.Right, TurningSolidShank.Normal, 10).Units);
			Assert.Equal(Unit.Millimeter, new TriangleHolderBoreAControlViewModel(triangle).CreateHolderSolid(TurningSolidHand.Right, TurningSolidShank.Normal, 10).Units);
			foreach (HolderControlBasisViewModel holder in new HolderControlBasisViewModel[] {
				new DiamondHolderBoreAControlViewModel(diamond), new DiamondHolderGenericAControlViewModel(diamond), new DiamondHolderGenericCControlViewModel(diamond),
				new TriangleHolderGenericAControlViewModel(triangle), new TriangleHolderGenericBControlViewModel(triangle), new TriangleHolderGenericCControlViewModel(triangle), new TriangleHolderGenericDControlViewModel(triangle) })
				Assert.Equal(Unit.Millimeter, holder.CreateHolderSolid(TurningSolidHand.Right, TurningSolidShank.Normal, 10).Units);
		}

		[Fact]
		public void RowWithoutAllThreeFieldsIsRejected()
		{
			var file = Path.GetTempFileName();
			try
			{
				File.WriteAllText(file, "EndMillDiameter;0.5;12\nEndMillFluteLength;1\n");
				var read = typeof(DefaultValues).GetMethod("Read", BindingFlags.NonPublic | BindingFlags.Static);
				var error = Assert.Throws<TargetInvocationException>(() => read.Invoke(null, new object[] { file }));
				Assert.IsType<IndexOutOfRangeException>(error.InnerException);
			}
			finally
			{
				File.Delete(file);
				// Reload the shipped defaults for the other tests.
				typeof(DefaultValues).GetMethod("Read", BindingFlags.NonPublic | BindingFlags.Static)
					.Invoke(null, new object[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultValues.txt") });
			}
		}
	}
}
