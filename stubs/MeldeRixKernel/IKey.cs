// Stand-in for MeldeRix.Sequence.Key.IKey of the kernel's .NET library: what every sequence key
// (Int16, Double, Boolean, Point2d...) offers.
namespace MeldeRix.Sequence.Key
{
	public interface IKey
	{
		uint Id { get; }
		string Name { get; }
	}
}
