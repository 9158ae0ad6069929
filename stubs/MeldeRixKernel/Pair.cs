// Stand-in for MeldeRix.Pair<A, B> of the kernel's .NET library: two values kept together.
namespace MeldeRix
{
	public class Pair<TFirst, TSecond>
	{
		public TFirst First { get; set; }
		public TSecond Second { get; set; }

		public Pair()
		{
		}

		public Pair(TFirst first, TSecond second)
		{
			First = first;
			Second = second;
		}

		public override bool Equals(object obj)
		{
			var other = obj as Pair<TFirst, TSecond>;
			return other != null && Equals(First, other.First) && Equals(Second, other.Second);
		}

		public override int GetHashCode()
		{
			return (First == null ? 0 : First.GetHashCode()) ^ (Second == null ? 0 : Second.GetHashCode() << 1);
		}
	}
}
