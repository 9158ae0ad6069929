// Stand-in for MeldeRix.Triangled of the kernel's .NET library: one double-precision mesh triangle as three vertex indices.
namespace MeldeRix
{
	public struct Triangled
	{
		public int A;
		public int B;
		public int C;

		public Triangled(int a, int b, int c)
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
