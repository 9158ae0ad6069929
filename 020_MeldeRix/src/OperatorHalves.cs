// The == operators whose != partners are in the tree (MachineItemNode, CADCAMInputOperation): two
// wrappers are equal when they are the same object or both null, as their Equals overloads expect;
// and the != whose == is in the tree (JSBaseObject).
namespace MeldeRix.CNCSim
{
	public partial class MachineItemNode
	{
		public static bool operator ==(MachineItemNode left, MachineItemNode right)
		{
			return ReferenceEquals(left, right);
		}
	}
}

namespace MeldeRix.Experimental.MachSim
{
	public partial class CADCAMInputOperation
	{
		public static bool operator ==(CADCAMInputOperation left, CADCAMInputOperation right)
		{
			return ReferenceEquals(left, right);
		}
	}
}

namespace MeldeRix
{
	public partial class JSBaseObject
	{
		/// <summary>The negation of ==, so the two operators can never disagree.</summary>
		public static bool operator !=(JSBaseObject first, JSBaseObject second)
		{
			return !(first == second);
		}
	}
}
