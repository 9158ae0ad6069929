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
		public void DiamondHoldersBuildTheirDefaultsInMillimetresLikeTheBoreTypeB()
		{
			// Every holder editor starts at A 100, B 30, C 26, D 30 (millimetres: the bore type B
			// holder builds them so); in inches the holder would be 2.5 m long.
			var insert = TurningSolidInsert.DiamondInsert;
			Unit expected = new DiamondHolderBoreBControlViewModel(insert).CreateHolderSolid(TurningSolidHand.Right, TurningSolidShank.Normal, 10).Units;
			foreach (HolderControlBasisViewModel holder in new HolderControlBasisViewModel[] { new DiamondHolderBoreAControlViewModel(insert), new DiamondHolderGenericAControlViewModel(insert), new DiamondHolderGenericCControlViewModel(insert) })
				Assert.Equal(expected, holder.CreateHolderSolid(TurningSolidHand.Right, TurningSolidShank.Normal, 10).Units);
			Assert.Equal(Unit.Millimeter, expected);
		}

		[Fact]
		public void TriangleHoldersBuildTheirDefaultsInMillimetresLikeTheBoreTypeA()
		{
			// The generic holders start at A 100, B 30, C 26 like the bore type A holder, which
			// builds them in millimetres.
			var insert = TurningSolidInsert.TriangularInsert;
			Unit expected = new TriangleHolderBoreAControlViewModel(insert).CreateHolderSolid(TurningSolidHand.Right, TurningSolidShank.Normal, 10).Units;
			foreach (HolderControlBasisViewModel holder in new HolderControlBasisViewModel[] { new TriangleHolderGenericAControlViewModel(insert), new TriangleHolderGenericBControlViewModel(insert), new TriangleHolderGenericCControlViewModel(insert), new TriangleHolderGenericDControlViewModel(insert) })
				Assert.Equal(expected, holder.CreateHolderSolid(TurningSolidHand.Right, TurningSolidShank.Normal, 10).Units);
			Assert.Equal(Unit.Millimeter, expected);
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
