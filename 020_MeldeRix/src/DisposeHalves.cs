// The Dispose(bool) halves of the wrapper classes whose files hold only Dispose(): written from the
// pattern of the complete ones (true releases the native handle the class holds, false leaves it).
using System.Runtime.InteropServices;

namespace MeldeRix.CNCSim
{
	partial class AxisLimitViolation
	{
		/// <summary>
		/// Releases m_native only for disposing true; the finalizer path (false) leaves the handle
		/// untouched. The bool is marshalled as a single byte.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// false is the finalizer path of the dispose pattern, where the handle, itself a
			// managed object, may already have been finalized.
			if (disposing)
			{
				// m_native is not cleared, so a second call with true reaches the handle again.
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSim
{
	partial class DrawActionCollector
	{
		/// <summary>
		/// Only an explicit dispose (true) reaches the handle; false returns without work.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSim.Experimental
{
	partial class JobSetupExportNodes
	{
		/// <summary>
		/// true disposes the handle held in m_native; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSim
{
	partial class GeometryDependentValueBase
	{
		/// <summary>
		/// A subclass override that does not call base.Dispose(disposing) also skips this release
		/// of the handle.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Throws NullReferenceException on true if m_native was never assigned.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSim
{
	partial class GeometryRevolvingStrategy
	{
		/// <summary>
		/// Releases m_native only when disposing is true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSim
{
	partial class RendererAction
	{
		/// <summary>
		/// m_native here is the NativeRendererHandle the (owner, native) constructor creates, and
		/// that handle's own Dispose(bool) has an empty body.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSim
{
	partial class SpindleSynchronizationOptions
	{
		/// <summary>
		/// true disposes the handle; false leaves it to its own cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSim
{
	partial class VertexDataFormat
	{
		/// <summary>
		/// Only disposing true reaches m_native; the finalizer path does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimUtil
{
	partial class ExceptionHandler
	{
		/// <summary>
		/// Releases m_native only for true; m_native is not cleared afterwards.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class AutoViewRefineOptions
	{
		/// <summary>
		/// Unlike its neighbours here, the body is empty: nothing is released for either value.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class CoordinateSystemIndicator
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class CoordinateSystemIndicatorArrow
	{
		/// <summary>
		/// Releases m_native only for an explicit dispose.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class CoordinateSystemIndicatorSphere
	{
		/// <summary>
		/// true disposes m_native; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class FontProperties
	{
		/// <summary>
		/// Only disposing true reaches the handle.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class InteractorListBase
	{
		/// <summary>
		/// Subclasses that override this must call base.Dispose(disposing) for the handle to be
		/// released.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class IOpenGLResourceManager
	{
		/// <summary>
		/// Releases m_native only for true; false leaves it untouched.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class MachineItemNodeViewModel
	{
		/// <summary>
		/// true disposes the handle; repeated calls reach it again, since m_native is not cleared.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class SpaceMouseMessageHandler
	{
		/// <summary>
		/// Only an explicit dispose (true) releases m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.CNCSimVisualization
{
	partial class OpenGLRenderingPipelineAccess
	{
		/// <summary>
		/// true disposes m_native; the finalizer path does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class CommandNativeBase
	{
		/// <summary>
		/// Derived commands that override this skip the handle release unless they call
		/// base.Dispose(disposing).
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.detail
{
	partial class AdaptiveRoughReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class AdditiveFdmReportNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class AdditiveParamsNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class AxisLimitNativeHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class AxisSyncNativeHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class BackplotNativeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class BackupHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class BuildOrderElementNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class BuildStyleMapElementNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ChannelOptionsNativeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class CLIFCommandHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class CncMoveNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class CollisionNativeHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class CommandNativeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ContourFilterParamsNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ContourOffsettingParamsNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class CornerMarkerHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class CutterRadiusCompensationReportNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class DownSkinParamsNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class DrillingReportNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ElementNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class EngagementOptionsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class EngagementReportNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ExperimentalNativeHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ExtrusionReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class FanningParamsNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class FDMParamsNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class FeedControlZoneHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class FeedRateForDirectSplineLinksHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class FeedRateSplineHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class FirstEntryHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class GrindingReportNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HatchingChessParamsNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HatchingParallelParamsNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HatchingParamsNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HatchingRotationParamsNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HatchingStripesParamsNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HeightsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HighSpeedLinksHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HighSpeedLinksParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HoleMakingAuxHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HoleMakingBasedTpCalcParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HoleMakingExtraHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HoleMakingFeedsParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HoleMakingReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HoleMakingSharedHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class HoleMakingSharedParamsHandle
	{
		/// <summary>
		/// Empty, so when HoleMakingSharedParams disposes this handle with true, nothing is
		/// released here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerAdaptiveHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerAdaptiveParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerAuxHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerAuxTwoHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerBlendFinishHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerBlendFinishParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerBliskParamsHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerBliskVariableOffsetParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerCutHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerCutParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerMachLayerDefParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerMachLayerHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerOffsetAndClearanceParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerOffsetHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerPatternHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerPatternParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerRotationHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerRotationParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerSmoothHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerSmoothParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerSplittersHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerSplittersImpellerParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerTiltHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerTiltParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerTrimAndExtendParamsHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ImpellerTrimExtendHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class InfillBoundaryParamsHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class InfillParamsNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class InterlinkHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class InterlinkHandlerHandle
	{
		/// <summary>
		/// Empty, so the Dispose(true) that InterlinkHandeler passes on to this handle releases
		/// nothing here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class KinematicNativeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class KnifeGrindingBasedTpCalcParamsHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LastExitHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LastExitHandleA
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LastExitHandleB
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LayerDataHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LayerParamsNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LayerTimeReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LeadControllerHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LeadExtensionHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LeadExtensionParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LeadHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LeadInOutControllerHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LeadInOutHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LeadParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class Line3dNativeHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LinkHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LinkInterpolationReportNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LinkParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class LinkParamsNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachineAwarenessHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachineItemNativeHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachiningAreaBackupNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachiningAreaHeightsNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachiningAreaOverhangNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachiningAreaRestFinishingNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachiningAreaRoughingNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachiningAreaUndercutsNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MachSimToolParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MediatorHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MediatorNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MemoryMultiAllocatorHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MeshParamsNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MirrorRoughHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MirrorTpRoughNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoldDieHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MorphPocketHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MorphPocketRoughNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveAdaptiveRoughReportNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveAdditiveFdmReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveCutterRadiusCompensationReportNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveDrillingReportNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveEngagementReportNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveExtrusionReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveGeodesicReportNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveGrindingReportNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveHandlingHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveHoleMakingReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveLayerTimeReportNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveLinkInterpolationReportNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveProbingReportNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveSwarfReportNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveTurnMillingReportNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveWeldingReportNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MoveWireEdmReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MultiaxisRoughingBasedTpCalcNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MultiaxisRoughingHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MultiCutsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MultiCutsRoughNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class MultiXPostHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeArray2
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeBuffer4
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeCollectorHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeCsfHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeCtaHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeCtbHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeCtcHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeCteHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeCtgHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeCurveHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeDrawHandlerHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeExceptionHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeFontHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeGeometryHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleAxialPosition
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleFluteHeight
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleImpl
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleMoveDef
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandlePointVector
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandlePosition
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleSlot1
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleSurfaceFactory
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleTesselator
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleTessellationParams
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleToolId
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleToolOffset
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeHandleWorkpieceId
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeJobSetupHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeJsObjectHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeList
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeMap
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativePointHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeQueue
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeRefHolder
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeRendererHandle
	{
		/// <summary>
		/// Empty, so the Dispose(true) of RendererAction, which holds this handle, releases nothing
		/// here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeRenderHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeRevolvingHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeSet
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeStockHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeStream3
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeSurfaceHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeValueHolder
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeVertexFormatHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NativeWeavingHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class NodeFactoryNativeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class OffsetParamsNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class OperationNativeHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class OpticHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class OpticNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class OrthesisBasedTpCalcNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class OverhangHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PartParamsNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PlungeRoughNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PlungeRoughParamsHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PocketBossDriveCurvesGroupParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PocketBossDriveCurvesParamsHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class Polyline2dNativeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PolylineNativeHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PortMachiningBasedTpCalcParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PostedMoveHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class PrintTimeEstimationParamsNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ProbeNativeHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ProbingBasedTpCalcParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ProbingReportNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ProcessParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ProfilePassLeadsParamsHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ProjectCurvesHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ProjectCurvesNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ProjectionPatternTriMeshNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class QuaternionHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class RaftParamsNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class RampsParamsHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ReadonlyMeshdHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ReadonlyMeshfHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class RestFinishingHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class RotaryMachiningBasedTpCalcParamsHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class RotaryMachiningContainmentParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class RoughingAreaHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class RoughingHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class RoughingNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SafetyNativeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SawMachiningBasedTpCalcParamsHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SchemaNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SectionPlaneNativeHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SectionPlanesNativeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SetAxesNativeHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ShallowAndSteepAreaNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ShallowSteepHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SharedMiscHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SharedMiscNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ShieldParamsNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SimulatorStateNativeHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SkirtParamsNative
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SLMParamsNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SortTpRoughParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SpareHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SpeedShapeBasedTpCalcParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SpindleInformationHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SpindleSyncNativeHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SupportParamsNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SurfEdgeHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SurfEdgeHandlingNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class SwarfMillingBasedTpCalcParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ThreadingPatternTurningParamsHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TiltRelativeToCutDirParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TiltRelToImpellerMachLayerParamsHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ToolAxisControlNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ToolAxisHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ToolAxisSmoothingParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ToolpathCornerMarkerNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class ToolpathNativeHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TouchingNativeHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TpCalcHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TpCalcMethodsNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TPRotationRoughParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TransformationMatrixdHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TransformationMatrixHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TransformToolpathBasedTpCalcParamsHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TriangleMeshBasedTpCalcParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TriMeshHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TrochoidalPatternParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TurningLinksNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TurningLinksParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TurningTpCalcParamsHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TurnMillingBasedTpCalcParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class TurnMillingReportNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class UIHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class UndercutRotaryParamsHandle
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class UndercutsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class UserDefinedHandle
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class WallIroningParamsNative
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class WallParamsNative
	{
		/// <summary>
		/// Empty: nothing is released for either value of disposing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class WeldingBasedTpCalcParamsHandle
	{
		/// <summary>
		/// Empty body; true and false both return at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class WeldingReportNative
	{
		/// <summary>
		/// Releases nothing; only a subclass override could add cleanup.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix.detail
{
	partial class WireframeBasedTpCalcParamsHandle
	{
		/// <summary>
		/// No work for either value, so repeated calls change nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix
{
	partial class EngineNativeHandle
	{
		/// <summary>
		/// Empty, like the detail handles: nothing is released for either value.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
		}
	}
}

namespace MeldeRix
{
	partial class JSBaseObject
	{
		/// <summary>
		/// Releases m_native only for disposing true; the finalizer path leaves it untouched.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class KinematicHelper
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class Line3dNativeBase
	{
		/// <summary>
		/// A derived line class that overrides this must call base.Dispose(disposing) for the
		/// handle to be released.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// false is the finalizer path, where the handle may already have been finalized.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.MachSim
{
	partial class PluginNotificationHandler
	{
		/// <summary>
		/// Only an explicit dispose (true) reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class MachSimOperation
	{
		/// <summary>
		/// Touches only this object's m_native; the nested SpindleInformation keeps its own handle
		/// and is not disposed here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}

		partial class SpindleInformation
		{
			/// <summary>
			/// Disposes only this nested object's m_native, and only for true; the enclosing
			/// MachSimOperation's Dispose(bool) does not call it.
			/// </summary>
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					this.m_native.Dispose();
				}
			}
		}
	}
}

namespace MeldeRix
{
	partial class MoveProbingReport
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Throws NullReferenceException on true if m_native was never assigned.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class MoveTurnMillingReport
	{
		/// <summary>
		/// Releases m_native only for an explicit dispose.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class MoveWireEdmReport
	{
		/// <summary>
		/// true disposes m_native; the finalizer path does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class OptionsLimiter
	{
		/// <summary>
		/// Only disposing true reaches the handle.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class Polyline2dNativeBase
	{
		/// <summary>
		/// Overrides in derived classes skip this release unless they call base.Dispose(disposing).
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class PolylineNativeBase
	{
		/// <summary>
		/// Overrides in derived classes skip this release unless they call base.Dispose(disposing).
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class RenderOptions
	{
		/// <summary>
		/// true disposes m_native; m_native is not cleared, so a repeated call reaches it again.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class ResearchCurves
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class ResearchMeshes
	{
		/// <summary>
		/// Only an explicit dispose reaches the handle.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class ResearchPoints
	{
		/// <summary>
		/// true disposes m_native; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class ResearchSurfaces
	{
		/// <summary>
		/// Releases m_native only for true; the finalizer path leaves it.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class StockManagerEccentricToolSpindle
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class StockManagerImpl
	{
		/// <summary>
		/// Only an explicit dispose (true) reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class StockManagerMoveDef
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class StockManagerSynchronousPosition
	{
		/// <summary>
		/// true disposes m_native; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class StockManagerToolID
	{
		/// <summary>
		/// Only disposing true reaches the handle.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class StockManagerWorkpieceID
	{
		/// <summary>
		/// Releases m_native only for an explicit dispose.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class TargetData
	{
		/// <summary>
		/// true disposes m_native; the finalizer path leaves it untouched.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class Tesselator
	{
		/// <summary>
		/// Only disposing true reaches the handle.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class TessellationParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class ToolAxialPosition
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class ToolContactCurve
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix
{
	partial class ToolFluteHeight
	{
		/// <summary>
		/// Releases m_native only for true; m_native is not cleared afterwards.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMFanningParams
	{
		/// <summary>
		/// Releases m_native only for disposing true; false leaves it untouched.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMInfillParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMLayerParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMLinkParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMMeshParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMParams
	{
		/// <summary>
		/// Only disposing true reaches m_native; the finalizer path does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// false is the finalizer path, where the handle may already have been finalized.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMPartParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMPrintTimeEstimationParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMRaftParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMShieldParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMSkirtParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMSupportParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMWallIroningParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveFDMWallParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveOffsetParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Throws NullReferenceException on true if m_native was never assigned.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMBuildOrderElement
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMBuildStyleMapElement
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMContourFilterParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMContourOffsettingParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMDownSkinParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMHatchingChessParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMHatchingParallelParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMHatchingParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMHatchingRotationParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMHatchingStripesParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class AdditiveSLMParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// m_native is not cleared afterwards, so a second call with true reaches the handle
			// again.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class FeedControlZoneParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class FeedRateForDirectSplineLinksParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class FirstEntry
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class HighSpeedLinksParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class HoleMakingBasedTpCalcParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class HoleMakingFeedsParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class HoleMakingSharedParams
	{
		/// <summary>
		/// m_native is the HoleMakingSharedParamsHandle from the (owner, native) constructor, whose
		/// own Dispose(bool) is empty.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerAdaptiveParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerBlendFinishParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerBliskParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerBliskVariableOffsetParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerCutParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerMachLayerDefParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerOffsetAndClearanceParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// false is the finalizer path, where the handle may already have been finalized.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerPatternParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerRotationParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerSmoothParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerSplittersImpellerParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerTiltParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ImpellerTrimAndExtendParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class InfillBoundaryParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class InterlinkHandeler
	{
		/// <summary>
		/// m_native is the InterlinkHandlerHandle from the (owner, native) constructor, whose own
		/// Dispose(bool) is empty.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class IParamsMediator
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class KnifeGrindingBasedTpCalcParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class LastExit
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class LeadController
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class LeadExtensionParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class LeadInOutController
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class LeadParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class LinkParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MachiningAreaBackupParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MachiningAreaHeightsParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MachiningAreaOverhangParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MachiningAreaRestFinishingParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MachiningAreaRoughingParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Throws NullReferenceException on true if m_native was never assigned.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MachiningAreaUndercutsParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MirrorTpRoughParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MorphPocketRoughParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MoveHandling
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MultiAxisMoldAndDieBasedTpCalcParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MultiaxisRoughingBasedTpCalcParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class MultiCutsRoughParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class OpticParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class OrthesisBasedTpCalcParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ParamsMachineAwarenessTpCalcParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ParamsMultiXPostParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class PlungeRoughParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class PocketBossDriveCurvesGroupParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class PocketBossDriveCurvesParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class PointVectorWrapper
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class PortMachiningBasedTpCalcParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ProbingBasedTpCalcParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ProfilePassLeadsParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ProjectCurvesParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ProjectionPatternTriMeshBasedParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class RampsParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class RotaryMachiningBasedTpCalcParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class RotaryMachiningContainmentParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class RoughingParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// m_native is not cleared afterwards, so a repeated call reaches the handle again.
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class SawMachiningBasedTpCalcParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ShallowAndSteepAreaParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class SharedMiscParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class SortTpRoughParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class SpecialFeedRateForLinksParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class SpeedShapeBasedTpCalcParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class SurfEdgeHandlingParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class SwarfMillingBasedTpCalcParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ThreadingPatternTurningParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TiltRelativeToCutDirParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TiltRelToImpellerMachLayerParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ToolAxisControlParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ToolAxisSmoothingParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class ToolpathCornerMarkerParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TpCalcMethodsParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TPRotationRoughParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TransformToolpathBasedTpCalcParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TriangleMeshBasedTpCalcParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TrochoidalPatternParams
	{
		/// <summary>
		/// Touches only this object's m_native; a nested Lead keeps its own handle and is disposed
		/// separately.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TrochoidalPatternParams
	{
		partial class Lead
		{
			/// <summary>
			/// Disposes the Lead's own m_native, only for true; the enclosing
			/// TrochoidalPatternParams does not call it from its Dispose(bool).
			/// </summary>
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					this.m_native.Dispose();
				}
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TurningLinksParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TurningStockParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TurningTpCalcParams
	{
		/// <summary>
		/// Only an explicit dispose reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class TurnMillingBasedTpCalcParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class UndercutRotaryParams
	{
		/// <summary>
		/// true disposes the handle; false returns at once.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class UserDefinedParams
	{
		/// <summary>
		/// Only disposing true reaches m_native.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class WeavingParams
	{
		/// <summary>
		/// Releases m_native only for true.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class WeldingBasedTpCalcParams
	{
		/// <summary>
		/// Disposes only this object's m_native; nested LayerData objects are not reached from
		/// here.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class WeldingBasedTpCalcParams
	{
		partial class LayerData
		{
			/// <summary>
			/// Disposes the LayerData's own m_native for true; its nested ProcessParams is not
			/// reached from here.
			/// </summary>
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					this.m_native.Dispose();
				}
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class WeldingBasedTpCalcParams
	{
		partial class LayerData
		{
			partial class ProcessParams
			{
				/// <summary>
				/// Innermost of the three nested levels: disposes only its own m_native, and only
				/// for true.
				/// </summary>
				protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
				{
					if (disposing)
					{
						this.m_native.Dispose();
					}
				}
			}
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	partial class WireframeBasedTpCalcParams
	{
		/// <summary>
		/// true disposes the handle; false does nothing.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

namespace MeldeRix.UIParameters
{
	partial class UIParams
	{
		/// <summary>
		/// Releases m_native only for disposing true; the finalizer path leaves it untouched.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.m_native.Dispose();
			}
		}
	}
}

