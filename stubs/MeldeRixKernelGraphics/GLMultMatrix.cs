// Stand-in for GL.MultMatrix(TransformationMatrix) of MeldeRix.Graphics.OpenGL.GL, which the job setup UI
// (024) calls to draw docking frames: multiplies the current matrix by the kernel matrix (row-major,
// handed to OpenGL column by column).
using TK = OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics.OpenGL
{
	public static partial class GL
	{
		public static void MultMatrix(TransformationMatrix matrix)
		{
			var columnMajor = new float[16];
			for (int row = 0; row < 4; row++)
				for (int column = 0; column < 4; column++)
					columnMajor[column * 4 + row] = matrix[row, column];
			TK.GL.MultMatrix(columnMajor);
		}
	}
}
