using JobSetupUI.Model;
using Xunit;

namespace JobSetupUI.Tests
{
	public class TransformationReadTests
	{
		[Fact]
		public void UnrolledSlantedFrameReadsBackWithRollZero()
		{
			// The cosine of the roll comes out a hair above 1 for this frame; Acos of it is NaN.
			var frame = new Transformation { DirectionX = 1, DirectionY = 1, DirectionZ = 0, Roll = 0 };

			var read = new Transformation(frame.GetMatrix());

			Assert.Equal(0, read.Roll, 3);
		}
	}
}
