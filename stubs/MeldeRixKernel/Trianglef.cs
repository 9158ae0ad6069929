// Stand-in for MeldeRix.Trianglef of the kernel's .NET library: one mesh triangle as three vertex indices.
namespace MeldeRix
{
	public struct Trianglef
	{
		public int A;
		public int B;
		public int C;

		public Trianglef(int a, int b, int c)
		{
			A = a;
			B = b;
			C = c;
		}

		public int this[int index]
		{
			get { return index == 0 ? A : index == 1 ? B : C; }
		}
	}
}
