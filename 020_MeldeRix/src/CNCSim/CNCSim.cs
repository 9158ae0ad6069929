using System;
using System.Runtime.InteropServices;
using cncsim;
using NativeLayouts;
using MeldeRix.CNCSim;

namespace MeldeRix.CNCSim
{
    public partial class MachineGeometryDisplayInfo : GeometryDisplayInfo
    {
        #region Construction
        /// <summary>
        /// The pointer cast does no address adjustment, so native must already be usable as an
        /// mwIGeometryDisplayInfo pointer. Owner is handed to the base unchanged.
        /// </summary>
        internal unsafe MachineGeometryDisplayInfo(NativeBlock1183* owner, 
                                                   mwIMachineGeometryDisplayInfo* native) 
            : base(owner, (mwIGeometryDisplayInfo*)native) {}
        #endregion // Construction
    }
}
namespace MeldeRix.detail
{
    public partial class MachineItemNativeHandle : IDisposable
    {
        /// <summary>
        /// Null marks the handle as disposed. Get tests for this before giving the pointer out.
        /// </summary>
        private unsafe SizedBlock103* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws ObjectDisposedException after disposal rather than passing a null pointer on to
        /// native code.
        /// </summary>
        public unsafe SizedBlock103* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        /// <summary>
        /// Only the pointer is tested; m_notDisposedErrorMessage plays no part in this check.
        /// </summary>
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        /// <summary>
        /// KeepAlive holds this instance reachable until SuppressFinalize has run, so the finalizer
        /// cannot start while Dispose(true) is still running.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSimVisualization
{
    public partial class MachineItemNodeViewModel : IDisposable
    {
        /// <summary>
        /// Readonly, so the handle cannot be replaced after construction. Private protected limits
        /// it to subclasses in this assembly.
        /// </summary>
        private protected readonly detail.MachineItemNativeHandle m_native;

        /// <summary>
        /// Same order as in the handle: dispose, suppress finalization, then keep this alive to the
        /// end of the call.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.detail
{
    public partial class SectionPlaneNativeHandle : IDisposable
    {
        /// <summary>
        /// Null after disposal, as in the other native handles.
        /// </summary>
        private unsafe SizedBlock124* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Checks for disposal first; callers get ObjectDisposedException, never a null pointer.
        /// </summary>
        public unsafe SizedBlock124* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSimVisualization
{
#if MELDERIX_REPEAT // repeat of SectionPlaneConfiguration: the build takes it from SectionPlaneConfiguration.ml.cs
    public partial class SectionPlaneConfiguration : IDisposable
    {
        private protected readonly detail.SectionPlaneNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.detail
{
    public partial class SectionPlanesNativeHandle : IDisposable
    {
        private unsafe SizedBlock128* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Same guard as the other handles: a disposed handle throws, and a live one returns its
        /// stored pointer.
        /// </summary>
        public unsafe SizedBlock128* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        /// <summary>
        /// Finalization is suppressed only after Dispose(true) returns. If that call throws, the
        /// finalizer stays registered.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSimVisualization
{
#if MELDERIX_REPEAT // repeat of SectionPlanesOptions: the build takes it from SectionPlanesOptions.ml.cs
    public partial class SectionPlanesOptions : IDisposable
    {
        private protected readonly detail.SectionPlanesNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.detail
{
    public partial class AxisLimitNativeHandle : IDisposable
    {
        private unsafe NativeBlock0852* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws ObjectDisposedException once the pointer has been cleared.
        /// </summary>
        public unsafe NativeBlock0852* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
    public partial class AxisLimitViolation : IDisposable
    {
        private protected readonly detail.AxisLimitNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
    public class AxisPropertiesChangedEventArgs : EventArgs
    {
        private AxisNode m_axisNode;
        private AxisPropertiesType m_changedProperties;

        public AxisNode AxisNode => m_axisNode;
        public AxisPropertiesType ChangedProperties => m_changedProperties;
    }
}
namespace MeldeRix.CNCSim
{
    /// <summary>
    /// Not IDisposable and never frees m_native. It only borrows the pointer, so the native
    /// coupling's lifetime is decided wherever it is owned.
    /// </summary>
    public class LinearAxisCoupling
    {
        private unsafe mwAxisSynchronization.LinearAxisCoupling* m_native;

        internal unsafe LinearAxisCoupling(mwAxisSynchronization.LinearAxisCoupling* native)
        {
            // No null check; a null pointer is stored as is.
            m_native = native;
        }
    }
}
namespace MeldeRix.detail
{
    public partial class AxisSyncNativeHandle : IDisposable
    {
        private unsafe NativeBlock087* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Guarded read: a disposed handle throws rather than returning null.
        /// </summary>
        public unsafe NativeBlock087* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        /// <summary>
        /// KeepAlive stops the instance from being finalized before SuppressFinalize takes effect.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
#if MELDERIX_REPEAT // repeat of AxisSynchronization: the build takes it from AxisSynchronization.cs
    public partial class AxisSynchronization : IDisposable
    {
        private protected readonly detail.AxisSyncNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.detail
{
    public partial class SpindleSyncNativeHandle : IDisposable
    {
        private unsafe NativeBlock1333* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws after disposal, so a stale wrapper fails here instead of in native code.
        /// </summary>
        public unsafe NativeBlock1333* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
    public partial class SpindleSynchronizationOptions : IDisposable
    {
        private protected readonly detail.SpindleSyncNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
    /// <summary>
    /// Marker IDs are 64-bit here, matching the ulong OnMouse overloads of BackplotInteractor.
    /// </summary>
    internal class BackplotMarkerCallback
    {
        #region Delegates
        public delegate void Managed(int backplotId, ulong markerId);
        #endregion // Delegates
    }
}
namespace MeldeRix.detail
{
    public partial class BackplotNativeHandle : IDisposable
    {
        private unsafe StorageBlock30* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Same disposal guard as the other detail handles.
        /// </summary>
        public unsafe StorageBlock30* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSimVisualization
{
#if MELDERIX_REPEAT // repeat of BackplotInteractor: the build takes it from BackplotInteractor.cs
    public partial class BackplotInteractor : IDisposable
    {
        /// <summary>
        /// Readonly handle; the mouse handlers below have no access to it.
        /// </summary>
        private protected readonly detail.BackplotNativeHandle m_native;

        /// <summary>
        /// The ulong mouse handlers below forward to the obsolete int overloads through an
        /// unchecked cast. Overriding only an int overload therefore still receives events, but
        /// marker IDs above int.MaxValue arrive wrapped: 4294967301 becomes 5 and 4294967295
        /// becomes -1. Overriding a ulong overload without calling base skips the int one entirely.
        /// </summary>
        public virtual bool IsMouseOverEnabled => false;

        //! \copydoc MouseEnter(int, ulong)
        [Obsolete("Deprecated since Release 2022.08. Use 64 bit marker IDs.")]
        protected virtual void OnMouseEnter(int backplotId, int markerId) {}

        //! Called when a backplot has received a mouse-over event.
        protected virtual void OnMouseEnter(int backplotId, ulong markerId) => OnMouseEnter(backplotId, (int)markerId);

        //! \copydoc MouseLeave(int, ulong)
        [Obsolete("Deprecated since Release 2022.08. Use 64 bit marker IDs.")]
        protected virtual void OnMouseLeave(int backplotId, int markerId) {}

        //! Called when a backplot has received a mouse-leave event.
        protected virtual void OnMouseLeave(int backplotId, ulong markerId) => OnMouseLeave(backplotId, (int)markerId);

        //! \copydoc MouseDown(int, ulong)
        [Obsolete("Deprecated since Release 2022.08. Use 64 bit marker IDs.")]
        protected virtual void OnMouseDown(int backplotId, int markerId) {}

        //! Called when a backplot has received a mouse-down event.
        protected virtual void OnMouseDown(int backplotId, ulong markerId) => OnMouseDown(backplotId, (int)markerId);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.detail
{
    public partial class CollisionNativeHandle : IDisposable
    {
        private unsafe NativeBlock1032* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws once disposed; a live handle returns its pointer untouched.
        /// </summary>
        public unsafe NativeBlock1032* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
#if MELDERIX_REPEAT // repeat of CollisionReport: the build takes it from _Simulator.cs
    public partial class CollisionReport : IDisposable
    {
        private protected readonly detail.CollisionNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
    //! A pair of tool and stock nodes.
    public class ToolStockPair : Pair<ToolNode, StockNode>
    {
        /// <summary>
        /// Tool comes first and stock second, matching the Pair type arguments.
        /// </summary>
        public ToolStockPair(ToolNode tool, StockNode stock) : base(tool, stock) {}
    }
}
namespace MeldeRix.detail
{
    public partial class TouchingNativeHandle : IDisposable
    {
        private unsafe NativeRecord008* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Disposal check precedes the read, as in every handle here.
        /// </summary>
        public unsafe NativeRecord008* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
#if MELDERIX_REPEAT // repeat of TouchingInfo: the build takes it from _Simulator.cs
    public partial class TouchingInfo : IDisposable
    {
        private protected readonly detail.TouchingNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.detail
{
    public partial class ExperimentalNativeHandle : IDisposable
    {
        private unsafe NativeBlock079* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws ObjectDisposedException after disposal, like the non-experimental handles.
        /// </summary>
        public unsafe NativeBlock079* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim.Experimental
{
#if MELDERIX_REPEAT // repeat of ExperimentalFeatures: the build takes it from ExperimentalFeatures.cs
    public partial class ExperimentalFeatures : IDisposable
    {
        private protected readonly detail.ExperimentalNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.detail
{
    public partial class ChannelOptionsNativeHandle : IDisposable
    {
        private unsafe NativeBlock094* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Guarded the same way: a null pointer means disposed and raises an exception.
        /// </summary>
        public unsafe NativeBlock094* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
#if MELDERIX_REPEAT // repeat of ChannelOptions: the build takes it from ChannelOptions.cs
    public partial class ChannelOptions : IDisposable
    {
        private protected readonly detail.ChannelOptionsNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
    public class ChannelOptionsChangedEventArgs : EventArgs
    {
        private Int32 m_channelId;

        //! The channel identifier.
        public Int32 ChannelId => m_channelId;

        internal ChannelOptionsChangedEventArgs(Int32 channelId)
        {
            m_channelId = channelId;
        }
    }
}
namespace MeldeRix.detail
{
    public partial class KinematicNativeHandle : IDisposable
    {
        private unsafe NativeBlock1162* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws once disposed instead of returning null.
        /// </summary>
        public unsafe NativeBlock1162* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
#if MELDERIX_REPEAT // repeat of KinematicTreeValidationIssue: the build takes it from KinematicTreeValidationIssue.cs
    public partial class KinematicTreeValidationIssue : IDisposable
    {
        private protected readonly detail.KinematicNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix
{
    /// <summary>
    /// Each nested Managed delegate mirrors a native callback. Parameter order, types and
    /// marshaling must stay in step with that signature, or the engine passes arguments into the
    /// wrong slots.
    /// </summary>
    internal class EngineEventCallback
    {
        #region Delegates
        //! Simplified representation of the corresponding native <tt>void (*)(mwEngine* engine)</tt> delegate.
        unsafe public delegate void Managed(mwEngine* engine);
        #endregion // Delegates
    }
    internal class MachineItemEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwMachineItemNode* machineItemNode);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class ToolNodeEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwToolNode* toolNode);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class StockNodeEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwStockNode* stockNode);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class GeometryNodeEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwGeometryNode* geometryNode);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class TransformationNodeEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwTransformationNode* transformationNode);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class MachineDefinitionNodeEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwMachineDefinitionNode* machineDefinitionNode);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class StockNodeFlagEventCallback
    {
        #region Delegates
        /// <summary>
        /// U1 marshals the flag as a single byte. Default bool marshaling uses a four-byte Win32
        /// BOOL, which would not match a one-byte native bool.
        /// </summary>
        unsafe public delegate void Managed(mwEngine* engine, mwStockNode* stockNode, 
                                            [MarshalAs(UnmanagedType.U1)] bool flag);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class StockNodeFloatEventCallback
    {
        #region Delegates
        /// <summary>
        /// Single keeps the value 32-bit; switching to double would change the signature the engine
        /// calls.
        /// </summary>
        unsafe public delegate void Managed(mwEngine* engine, mwStockNode* stockNode, Single value);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class SetAxesCalledEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwSetAxesCalledEventArgs* args);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class AxisPropertiesChangedEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwAxisPropertiesChangedEventArgs* args);
        #endregion // Delegates
    }
}
namespace MeldeRix
{
    internal class ChannelOptionsChangedEventCallback
    {
        #region Delegates
        unsafe public delegate void Managed(mwEngine* engine, mwChannelOptionsChangedEventArgs* args);
        #endregion // Delegates
    }
}
namespace MeldeRix.detail
{
    public partial class NodeFactoryNativeHandle : IDisposable
    {
        private unsafe NativeBlock1203* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws after disposal rather than handing out a null factory pointer.
        /// </summary>
        public unsafe NativeBlock1203* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
#if MELDERIX_REPEAT // repeat of NodeFactory: the build takes it from NodeFactory.cs
    public partial class NodeFactory : IDisposable
    {
        private protected readonly detail.NodeFactoryNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.detail
{
    public partial class SafetyNativeHandle : IDisposable
    {
        private unsafe NativeBlock126* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Disposal guard shared with the other handles.
        /// </summary>
        public unsafe NativeBlock126* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
#if MELDERIX_REPEAT // repeat of SafetyDistances: the build takes it from _Simulator.cs
    public partial class SafetyDistances : IDisposable
    {
        private protected readonly detail.SafetyNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.detail
{
    public partial class SetAxesNativeHandle : IDisposable
    {
        private unsafe NativeBlock1282* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws once the handle is disposed.
        /// </summary>
        public unsafe NativeBlock1282* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.CNCSim
{
#if MELDERIX_REPEAT // repeat of SetAxesCalledEventArgs: the build takes it from SetAxesCalledEventArgs.cs
    public partial class SetAxesCalledEventArgs : EventArgs, IDisposable
    {
        /// <summary>
        /// These event args wrap a native handle, which is why they are disposable, unlike plain
        /// EventArgs.
        /// </summary>
        private protected readonly detail.SetAxesNativeHandle m_native;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
#endif
}
namespace MeldeRix.CNCSim
{
    public class SimulatorOptions
    {
        private Simulator m_simulator;

        #region Construction
        /// <summary>
        /// Keeps only the simulator reference; null is stored without a check.
        /// </summary>
        internal SimulatorOptions(Simulator simulator) => m_simulator = simulator;
        #endregion // Construction
    }
}
namespace MeldeRix.CNCSim
{
    public class ToleranceOptions
    {
        private Simulator m_simulator;

        #region Construction
        //! \private
        internal ToleranceOptions(Simulator simulator) => m_simulator = simulator;
        #endregion // Construction
    }
}
namespace MeldeRix.detail
{
    public partial class ToolpathNativeHandle : IDisposable
    {
        private unsafe NativeRecord049* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Throws ObjectDisposedException after disposal.
        /// </summary>
        public unsafe NativeRecord049* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.detail
{
    public partial class ProbeNativeHandle : IDisposable
    {
        private unsafe NativeProbeBlock* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        /// <summary>
        /// Same disposal guard as the other detail handles.
        /// </summary>
        public unsafe NativeProbeBlock* Get()
        {
            AssertNotDisposed();
            return m_ppNative;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix
{
    //! Represents the mwEngine class.
    internal partial class EngineNativeHandle : IDisposable
    {
        #region Construction
        unsafe private mwEngine* m_nativePtr;

        /// <summary>
        /// Same dispose order as the other wrappers; KeepAlive stops finalization from starting
        /// before SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion // Construction
    }
}
namespace MeldeRix.detail
{
    public partial class SimulatorStateNativeHandle : IDisposable
    {
        #region Construction
        /// <summary>
        /// Null marks disposal, the convention the other detail handles test in AssertNotDisposed.
        /// </summary>
        private unsafe NativeBlock1273* m_ppNative;
        private unsafe NativeBlock123* m_notDisposedErrorMessage;
        #endregion // Construction

        #region Public methods
        //! \private
        public void Dispose()
        {
            // If Dispose(true) throws, SuppressFinalize is skipped and the finalizer remains
            // registered.
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
        #endregion // Public methods
    }
}
