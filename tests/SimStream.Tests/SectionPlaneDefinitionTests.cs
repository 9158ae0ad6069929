/*
 * Checks SectionPlaneDefinition equality. Two disabled planes are equal whatever their normal,
 * shift and colour, and have equal hash codes, as the Equals/GetHashCode contract requires.
 * Enabled planes that differ only in shift are unequal, and a clone equals its source.
 */
using System.Drawing;
using MeldeRix;
using Xunit;

namespace SimStream.Tests
{
	public class SectionPlaneDefinitionTests
	{
		[Fact]
		public void DisabledPlanesAreEqualWhateverTheirOtherFields()
		{
			var a = new SectionPlaneDefinition(new Vectorf(0, 0, 1), 1f, false, Color.Red);
			var b = new SectionPlaneDefinition(new Vectorf(1, 0, 0), 7f, false, Color.Blue);

			// The planes differ in normal, shift and colour, and only being disabled makes them
			// equal.
			Assert.True(a.Equals(b));
			Assert.Equal(a.GetHashCode(), b.GetHashCode());
		}

		[Fact]
		public void EnabledPlanesDifferByShift()
		{
			var a = new SectionPlaneDefinition(new Vectorf(0, 0, 1), 1f, true, Color.Red);
			var b = new SectionPlaneDefinition(new Vectorf(0, 0, 1), 2f, true, Color.Red);

			Assert.False(a.Equals(b));
			// Clone must keep every field that equality compares.
			Assert.True(a.Equals(a.Clone()));
		}
	}
}
