// The release halves of wrapper classes whose files call ReleaseNative() (or a like-named release)
// without holding it: written from the pattern of the complete ones (NodeNative.ReleaseNative):
// the owned native block goes back to the heap and the pointer is nulled, so a second call is harmless.

namespace MeldeRix.detail
{
	unsafe partial class AdaptiveRoughReportNative
	{
		/// <summary>
		/// Frees the block m_ppNative points to, if there is one, and leaves the field null. The
		/// wrapper holds no native memory afterwards.
		/// </summary>
		private void ReleaseNative()
		{
			// NativeHeap.Free is only reached with a non-null pointer.
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			// This sits outside the if, so the field ends null whether or not a block was held.
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class AdditiveFdmReportNative
	{
		/// <summary>
		/// Same steps as the other report wrappers: free the block when set, then null the field.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class CncMoveNative
	{
		/// <summary>
		/// The pointer is cleared after freeing, so later code sees null rather than the freed
		/// address.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class CutterRadiusCompensationReportNative
	{
		/// <summary>
		/// Freeing comes before nulling. In the reverse order the address would be lost before Free
		/// could get it.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class DrillingReportNative
	{
		/// <summary>
		/// On a wrapper that never held a block, this only writes null again.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class ElementNative
	{
		/// <summary>
		/// Example: the first call frees and nulls, and a second call finds null and skips Free.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class EngagementReportNative
	{
		/// <summary>
		/// Only the block m_ppNative points to is freed here.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class ExtrusionReportNative
	{
		/// <summary>
		/// Follows the same free-then-null order as every other method in this file.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class GrindingReportNative
	{
		/// <summary>
		/// After the call, m_ppNative is null in every path through the method.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class HoleMakingReportNative
	{
		/// <summary>
		/// The null test keeps Free from being called for a pointer that was never set.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class LayerTimeReportNative
	{
		/// <summary>
		/// Leaves the field null, so a later call goes straight to the assignment.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class LinkInterpolationReportNative
	{
		/// <summary>
		/// The block is handed back through NativeHeap.Free before the field is cleared.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveAdaptiveRoughReportNative
	{
		/// <summary>
		/// Same two steps as the matching report wrapper without the Move prefix.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveAdditiveFdmReportNative
	{
		/// <summary>
		/// Only the block m_ppNative points to is freed here.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveCutterRadiusCompensationReportNative
	{
		/// <summary>
		/// The free happens at most once for each block the field held.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveDrillingReportNative
	{
		/// <summary>
		/// With m_ppNative already null, only the final assignment runs.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveEngagementReportNative
	{
		/// <summary>
		/// The order is fixed: Free first, so it receives the live address.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveExtrusionReportNative
	{
		/// <summary>
		/// Ends with the field null whether or not a block was held.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveGeodesicReportNative
	{
		/// <summary>
		/// Follows the same free-then-null order as every other method in this file.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveGrindingReportNative
	{
		/// <summary>
		/// After the call, m_ppNative is null in every path through the method.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveHoleMakingReportNative
	{
		/// <summary>
		/// The null test keeps Free from being called for a pointer that was never set.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveLayerTimeReportNative
	{
		/// <summary>
		/// Leaves the field null, so a later call goes straight to the assignment.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveLinkInterpolationReportNative
	{
		/// <summary>
		/// The block is handed back through NativeHeap.Free before the field is cleared.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveProbingReportNative
	{
		/// <summary>
		/// Same steps as ProbingReportNative's method further down.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveReportNative
	{
		/// <summary>
		/// With m_ppNative already null, only the final assignment runs.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveSwarfReportNative
	{
		/// <summary>
		/// The order is fixed: Free first, so it receives the live address.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveTurnMillingReportNative
	{
		/// <summary>
		/// Same steps as TurnMillingReportNative's method further down.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveWeldingReportNative
	{
		/// <summary>
		/// Same steps as WeldingReportNative's method further down.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class MoveWireEdmReportNative
	{
		/// <summary>
		/// Only the block m_ppNative points to is freed here.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class ProbingReportNative
	{
		/// <summary>
		/// The free happens at most once for each block the field held.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class SchemaNative
	{
		/// <summary>
		/// After the call, m_ppNative is null in every path through the method.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class TurnMillingReportNative
	{
		/// <summary>
		/// Free runs only while m_ppNative is non-null, then the field is cleared.
		/// </summary>
		private void ReleaseNative()
		{
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

namespace MeldeRix.detail
{
	unsafe partial class WeldingReportNative
	{
		private void ReleaseNative()
		{
			// The last wrapper in this file follows the same check, free and null steps.
			if (this.m_ppNative != null)
			{
				NativeHeap.Free(this.m_ppNative);
			}
			this.m_ppNative = null;
		}
	}
}

