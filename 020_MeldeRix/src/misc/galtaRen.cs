using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using MeldeRix.detail;
using MeldeRix.ToolApproximation;
using MeldeRix.ToolpathParameters;
namespace misc
{
    /// <summary>
    /// The explicit size reserves 16 bytes for the native object, which is more than the single
    /// long field. Native code writes into all 16, so the size must not shrink.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeBlockHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom([In] NativeBlockHandle* destination, [In] NativeBlockHandle* source)
        {
            // A null destination is skipped without any work. The source is passed on unchecked.
            if (destination != null)
                Module1.cxmk(destination, source);
        }
        [SpecialName]
        public static unsafe void Release([In] NativeBlockHandle* handle)
        {
            // This is called without a null check, so the handle must point at a live native
            // object.
            Module1.cxlc(handle);
        }
        private long storage;
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleToolId : IDisposable
    {
        private unsafe NativeLayouts.CellQuill* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException once the pointer is null. The check runs only at
        /// call time, so a pointer kept after Dispose is never checked again.
        /// </summary>
        public unsafe NativeLayouts.CellQuill* Get()
        {
            NativeLayouts.CellQuill* ptr = m_ppNative;
            if (ptr == (NativeLayouts.CellQuill*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        /// <summary>
        /// This is the same disposed check as Get, for members that need no pointer.
        /// </summary>
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        /// <summary>
        /// Dispose(true) runs before SuppressFinalize. If it throws, finalization stays registered
        /// and the native side can still be released later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class StockManagerToolID : IDisposable
    {
        /// <summary>
        /// The field is readonly, so the wrapper keeps the same native handle for its whole
        /// lifetime. It can only be assigned in a constructor.
        /// </summary>
        private protected readonly NativeHandleToolId m_native;
        public void ResetToolId()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleMoveDef : IDisposable
    {
        private unsafe NativeLayouts.CellKelp* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.CellKelp* Get()
        {
            NativeLayouts.CellKelp* ptr = m_ppNative;
            if (ptr == (NativeLayouts.CellKelp*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class StockManagerMoveDef : IDisposable
    {
        private protected readonly NativeHandleMoveDef m_native;
        public void ResetMoveDef()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleWorkpieceId : IDisposable
    {
        private unsafe NativeLayouts.CellReed* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.CellReed* Get()
        {
            NativeLayouts.CellReed* ptr = m_ppNative;
            if (ptr == (NativeLayouts.CellReed*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class StockManagerWorkpieceID : IDisposable
    {
        private protected readonly NativeHandleWorkpieceId m_native;
        public void ResetWorkpieceId()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandlePosition : IDisposable
    {
        private unsafe NativeLayouts.CellPine* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.CellPine* Get()
        {
            NativeLayouts.CellPine* ptr = m_ppNative;
            if (ptr == (NativeLayouts.CellPine*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class StockManagerSynchronousPosition : IDisposable
    {
        private protected readonly NativeHandlePosition m_native;
        public void ResetPosition()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleImpl : IDisposable
    {
        private unsafe NativeLayouts.CellDune* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.CellDune* Get()
        {
            NativeLayouts.CellDune* ptr = m_ppNative;
            if (ptr == (NativeLayouts.CellDune*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class StockManagerImpl : IDisposable
    {
        public event StockManagerImpl.ProgressChangedEventHandler ProgressChanged
        {
            // Synchronized on an instance accessor locks this object, so concurrent add and remove
            // calls cannot lose each other's Combine or Remove.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                progressChanged = (StockManagerImpl.ProgressChangedEventHandler)Delegate.Combine(progressChanged, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                progressChanged = (StockManagerImpl.ProgressChangedEventHandler)Delegate.Remove(progressChanged, value);
            }
        }
        [SpecialName]
        protected void raise_ProgressChanged(object value0, StockManagerEvent value1)
        {
            // The delegate is copied to a local first. A remove running on another thread can then
            // set the field to null after the null check without causing a NullReferenceException
            // on the call.
            StockManagerImpl.ProgressChangedEventHandler progressChangedEventHandler = progressChanged;
            if (progressChangedEventHandler == null)
                return;
            progressChangedEventHandler(value0, value1);
        }
        public event StockManagerImpl.ProgressFinishedEventHandler ProgressFinished
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                progressFinished = (StockManagerImpl.ProgressFinishedEventHandler)Delegate.Combine(progressFinished, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                progressFinished = (StockManagerImpl.ProgressFinishedEventHandler)Delegate.Remove(progressFinished, value);
            }
        }
        [SpecialName]
        protected void raise_ProgressFinished(object value0, double value1)
        {
            // The local copy is taken for the same reason as in raise_ProgressChanged: the field
            // may change between the check and the call.
            StockManagerImpl.ProgressFinishedEventHandler progressFinishedEventHandler = progressFinished;
            if (progressFinishedEventHandler == null)
                return;
            progressFinishedEventHandler(value0, value1);
        }
        private StockManagerImpl.ProgressChangedEventHandler progressChanged;
        private StockManagerImpl.ProgressFinishedEventHandler progressFinished;
        private StockManagerImpl.NotifierHandler notificationHandler;
        /// <summary>
        /// The field is readonly, so the native handle is fixed once the constructor has run.
        /// </summary>
        private protected readonly NativeHandleImpl m_native;
        public void ResetImpl()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The return value is marshaled as a single byte, matching a one-byte native bool and not
        /// the four-byte default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal unsafe delegate bool NotifierHandler(StockManager.smEvent* e);
        public enum SimulationModeSwitches
        {
            Ignore,
            Cut,
            Check,
        }
        public delegate void ProgressChangedEventHandler(object sender, StockManagerEvent e);
        public delegate void ProgressFinishedEventHandler(object sender, double time);
    }
}
namespace misc
{
    /// <summary>
    /// 16 bytes are reserved for the native object, as in NativeBlockHandle. Don't rely on the
    /// managed field for the layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeMeshHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom([In] NativeMeshHandle* destination, [In] NativeMeshHandle* source)
        {
            if (destination != null)
                Module1.cxml(destination, source);
        }
        [SpecialName]
        public static unsafe void Release([In] NativeMeshHandle* handle)
        {
            Module1.cxmm(handle);
        }
        private long storage;
    }
}
namespace misc.axa.__l5
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeVertexHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom([In] NativeVertexHandle* destination, [In] NativeVertexHandle* source)
        {
            // The handle is passed on reinterpreted as a NativeMeshObject pointer. Both sides have
            // to share that 16-byte layout.
            if (destination != null)
                Module1.cxnt((NativeMeshObject*)destination, (NativeMeshObject*)source);
        }
        [SpecialName]
        public static unsafe void Release([In] NativeVertexHandle* handle)
        {
            Module1.cxnj((NativeMeshObject*)handle);
        }
        private long storage;
    }
}
namespace misc.axb.__l5
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeEdgeHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom([In] NativeEdgeHandle* destination, [In] NativeEdgeHandle* source)
        {
            // The handle is passed on reinterpreted as a NativeCurveObject pointer.
            if (destination != null)
                Module1.cxoe((NativeCurveObject*)destination, (NativeCurveObject*)source);
        }
        [SpecialName]
        public static unsafe void Release([In] NativeEdgeHandle* handle)
        {
            Module1.cxof((NativeCurveObject*)handle);
        }
        private long storage;
    }
}
namespace MeldeRix
{
    public class SurfaceFactory
    {
        public SurfaceFactory()
        {
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleSurfaceFactory : IDisposable
    {
        private unsafe NativeLayouts.BlockThistle* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.BlockThistle* Get()
        {
            NativeLayouts.BlockThistle* ptr = m_ppNative;
            if (ptr == (NativeLayouts.BlockThistle*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    [Obsolete("Deprecated since release 2018.04. Please use TesselationParams instead!")]
    public struct TesselationSettings
    {
        private bool useMaximumEdgeValue;
        private double maximumEdgeLength;
        private double tolerance;
        public double Tolerance
        {
            get
            {
                return tolerance;
            }
            set
            {
                tolerance = value;
            }
        }
        public double MaximumEdgeLength
        {
            get
            {
                return maximumEdgeLength;
            }
            set
            {
                maximumEdgeLength = value;
            }
        }
        public bool UseMaximumEdgeValue
        {
            // The bool is marshaled as one byte to match the native field size.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return useMaximumEdgeValue;
            }
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                useMaximumEdgeValue = value;
            }
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleTesselator : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock713* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock713* Get()
        {
            NativeLayouts.NativeBlock713* ptr = m_ppNative;
            if (ptr == (NativeLayouts.NativeBlock713*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class Tesselator : IDisposable
    {
        private protected readonly NativeHandleTesselator m_native;
        public void ResetTesselator()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleTessellationParams : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock703* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock703* Get()
        {
            NativeLayouts.NativeBlock703* ptr = m_ppNative;
            if (ptr == (NativeLayouts.NativeBlock703*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class TessellationParams : IDisposable
    {
        private protected readonly NativeHandleTessellationParams m_native;
        public void ResetTessellationParams()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    public partial class TextureRenderer
    {
        private List<Bitmap> images;
        private int selectedTexture;
        private uint[] textureIDs;
        private bool texturesEnabled;
        public bool TexturesEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return texturesEnabled;
            }
            [param: MarshalAs(UnmanagedType.U1)] set
            {
                texturesEnabled = value;
            }
        }
        public int SelectedTexture
        {
            get
            {
                return selectedTexture;
            }
            set
            {
                // The valid range is 0 to images.Count - 1. When images is empty, every value
                // throws. The constructor's initial 0 is not checked against this range.
                if (value >= 0 && value < images.Count)
                    selectedTexture = value;
                else
                    throw new InteropException("Invalid Texture Index!");
            }
        }
        public TextureRenderer()
        {
            // Textures start disabled with no images and no GL names. Nothing touches GL until
            // BeginTextures runs with TexturesEnabled set.
            images = new List<Bitmap>();
            selectedTexture = 0;
            textureIDs = new uint[0];
            texturesEnabled = false;
        }
        /// <summary>
        /// Resources are freed here, and the next enabled BeginTextures prepares them again from an
        /// empty ID list.
        /// </summary>
        public void ReInitialize()
        {
            FreeResources();
        }
        public void BeginTextures()
        {
            if (!texturesEnabled)
                return;
            // glGetError returns a flag left by any earlier GL call. Checking here, before our own
            // calls, makes an error left by earlier drawing throw at this point and not at one of
            // the calls below.
            CheckGLError();
            // An empty textureIDs array means textures have not been prepared yet, so the first
            // enabled BeginTextures builds them. The constructor starts with an empty array for
            // this reason.
            if (textureIDs.Length == 0)
                PrepareTextures();
            // glBindTexture comes before glTexParameteri because OpenGL applies texture parameters
            // to the texture bound at that moment. Moving the parameter calls above the bind would
            // change whichever texture was bound before.
            Module1.glBindTexture(3553U, textureIDs[selectedTexture]);
            // After every GL call a check follows, so an exception points at the call just before
            // it. Keep this pairing when adding calls.
            CheckGLError();
            Module1.glEnable(3553U);
            CheckGLError();
            Module1.glEnable(3168U);
            CheckGLError();
            Module1.glEnable(3169U);
            CheckGLError();
            Module1.glTexParameteri(3553U, 10240U, 9729);
            CheckGLError();
            Module1.glTexParameteri(3553U, 10241U, 9987);
            CheckGLError();
            Module1.glTexGeni(8192U, 9472U, 9218);
            CheckGLError();
            Module1.glTexGeni(8193U, 9472U, 9218);
            CheckGLError();
        }
        public void EndTextures()
        {
            // This skips on the same flag as BeginTextures. Keep TexturesEnabled unchanged between
            // BeginTextures and EndTextures, or the states enabled there will not be disabled
            // here.
            if (!texturesEnabled)
                return;
            // Binding texture name 0 restores the default texture, so later drawing does not
            // sample the selected image.
            Module1.glBindTexture(3553U, 0U);
            CheckGLError();
            Module1.glDisable(3553U);
            CheckGLError();
            // These values must match the ones enabled in BeginTextures. Change the two lists
            // together.
            Module1.glDisable(3168U);
            CheckGLError();
            Module1.glDisable(3169U);
            CheckGLError();
        }
        /// <summary>
        /// This reads one GL error per call and throws a plain Exception whose message carries the
        /// numeric code. A zero result means no error.
        /// </summary>
        internal void CheckGLError()
        {
            uint error = Module1.glGetError();
            if (error != 0)
                throw new Exception(string.Format("GLenum: {0}", error));
        }
    }
#if MELDERIX_LEFT_OUT // ThreadTapSolid left out: The type or namespace name 'SolidThreadTapBase' could not be found (are you missing a using directive or an assembly reference?)
    public class ThreadTapSolid : SolidThreadTapBase
    {
        /// <summary>
        /// This is the double-precision variant. ThreadTapSolidf takes the same parameters as
        /// floats.
        /// </summary>
        public ThreadTapSolid(ThreadTapSolidParameters<double> @params, Unit unit)
            : base(@params, unit)
        {
        }
    }
#endif
#if MELDERIX_LEFT_OUT // ThreadTapSolidf left out: The type or namespace name 'SolidThreadTapBaseF' could not be found (are you missing a using directive or an assembly reference?)
    public class ThreadTapSolidf : SolidThreadTapBaseF
    {
        public ThreadTapSolidf(ThreadTapSolidParameters<float> @params, Unit unit)
            : base(@params, unit)
        {
        }
    }
#endif
}
namespace misc.apj.__l5
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeCurveHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom([In] NativeCurveHandle* destination, [In] NativeCurveHandle* source)
        {
            // The handle is passed on reinterpreted as a NativeEdgeObject pointer.
            if (destination != null)
                Module1.cybd((NativeEdgeObject*)destination, (NativeEdgeObject*)source);
        }
        [SpecialName]
        public static unsafe void Release([In] NativeCurveHandle* handle)
        {
            Module1.cybe((NativeEdgeObject*)handle);
        }
        private long storage;
    }
}
namespace misc.api.__l5
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativePointHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom([In] NativePointHandle* destination, [In] NativePointHandle* source)
        {
            // The handle is passed on reinterpreted as a NativePointObject pointer.
            if (destination != null)
                Module1.cybf((NativePointObject*)destination, (NativePointObject*)source);
        }
        [SpecialName]
        public static unsafe void Release([In] NativePointHandle* handle)
        {
            Module1.cybg((NativePointObject*)handle);
        }
        private long storage;
    }
}
namespace MeldeRix.ToolApproximation
{
    public static class ToolApproximationHelper
    {
        /// <summary>
        /// Every Meshd overload goes to one native entry and every Meshf overload to another. The
        /// tolerance is a float even for double-precision meshes.
        /// </summary>
        public static GenericRevolvedTool CreateGenericRevolvedTool(Meshd cuttingPart, Meshd nonCuttingPart, Meshd arbor, Meshd holder, Unit unit, float tolerance)
        {
            return Module1.bzjc(cuttingPart, nonCuttingPart, arbor, holder, unit, tolerance);
        }
        public static GenericRevolvedTool CreateGenericRevolvedTool(Meshf cuttingPart, Meshf nonCuttingPart, Meshf arbor, Meshf holder, Unit unit, float tolerance)
        {
            return Module1.bzjb(cuttingPart, nonCuttingPart, arbor, holder, unit, tolerance);
        }
        /// <summary>
        /// Without a tolerance, the native default is used.
        /// </summary>
        public static GenericRevolvedTool CreateGenericRevolvedTool(Meshd cuttingPart, Meshd nonCuttingPart, Meshd arbor, Meshd holder, Unit unit)
        {
            return Module1.bzjc(cuttingPart, nonCuttingPart, arbor, holder, unit);
        }
        public static GenericRevolvedTool CreateGenericRevolvedTool(Meshf cuttingPart, Meshf nonCuttingPart, Meshf arbor, Meshf holder, Unit unit)
        {
            return Module1.bzjb(cuttingPart, nonCuttingPart, arbor, holder, unit);
        }
        [Obsolete("Deprecated since Release 2018.12. Please use overload without unit.")]
        public static RevolvedSolid CreateRevolvedSolidDefinition(Meshd solidMesh, Unit unit, Pair<double, double> interval)
        {
            return Module1.bzje(solidMesh, unit, interval);
        }
        [Obsolete("Deprecated since Release 2018.12. Please use overload without unit.")]
        public static RevolvedSolid CreateRevolvedSolidDefinition(Meshd solidMesh, Unit unit)
        {
            return Module1.bzje(solidMesh, unit);
        }
        /// <summary>
        /// The interval is a pair in the mesh's own precision. This overload and the shorter ones
        /// below take no unit.
        /// </summary>
        public static RevolvedSolid CreateRevolvedSolidDefinition(Meshd solidMesh, Pair<double, double> interval, double tolerance)
        {
            return Module1.bzje(solidMesh, interval, tolerance);
        }
        public static RevolvedSolid CreateRevolvedSolidDefinition(Meshd solidMesh, Pair<double, double> interval)
        {
            return Module1.bzje(solidMesh, interval);
        }
        public static RevolvedSolid CreateRevolvedSolidDefinition(Meshd solidMesh)
        {
            return Module1.bzje(solidMesh);
        }
        [Obsolete("Deprecated since Release 2018.12. Please use overload without unit.")]
        public static RevolvedSolidf CreateRevolvedSolidDefinition(Meshf solidMesh, Unit unit, Pair<float, float> interval)
        {
            return Module1.bzjd(solidMesh, unit, interval);
        }
        [Obsolete("Deprecated since Release 2018.12. Please use overload without unit.")]
        public static RevolvedSolidf CreateRevolvedSolidDefinition(Meshf solidMesh, Unit unit)
        {
            return Module1.bzjd(solidMesh, unit);
        }
        /// <summary>
        /// This is the float counterpart of the double overload with interval and tolerance. Keep
        /// the two sets in step when adding parameters.
        /// </summary>
        public static RevolvedSolidf CreateRevolvedSolidDefinition(Meshf solidMesh, Pair<float, float> interval, float tolerance)
        {
            return Module1.bzjd(solidMesh, interval, tolerance);
        }
        public static RevolvedSolidf CreateRevolvedSolidDefinition(Meshf solidMesh, Pair<float, float> interval)
        {
            return Module1.bzjd(solidMesh, interval);
        }
        public static RevolvedSolidf CreateRevolvedSolidDefinition(Meshf solidMesh)
        {
            return Module1.bzjd(solidMesh);
        }
    }
}
namespace MeldeRix
{
    /// <summary>
    /// Type is constant for each class and doesn't depend on instance state.
    /// </summary>
    public partial class GenericRevolvedTool : RevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.GenericRevolvedTool;
            }
        }
    }
}
namespace misc.atm.__l5
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct NativeToolHandle
    {
        [SpecialName]
        public static unsafe void CopyFrom([In] NativeToolHandle* destination, [In] NativeToolHandle* source)
        {
            // The handle is passed on reinterpreted as a NativeToolObject pointer.
            if (destination != null)
                Module1.cycr((NativeToolObject*)destination, (NativeToolObject*)source);
        }
        [SpecialName]
        public static unsafe void Release([In] NativeToolHandle* handle)
        {
            Module1.cycp((NativeToolObject*)handle);
        }
        private long storage;
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleAxialPosition : IDisposable
    {
        private unsafe NativeLayouts.ShardElm* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.ShardElm* Get()
        {
            NativeLayouts.ShardElm* ptr = m_ppNative;
            if (ptr == (NativeLayouts.ShardElm*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class ToolAxialPosition : IDisposable
    {
        private protected readonly NativeHandleAxialPosition m_native;
        public void ResetAxialPosition()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleToolOffset : IDisposable
    {
        private unsafe NativeLayouts.NativeBlock783* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.NativeBlock783* Get()
        {
            NativeLayouts.NativeBlock783* ptr = m_ppNative;
            if (ptr == (NativeLayouts.NativeBlock783*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    [Obsolete("Deprecated since Release 2017.04. Please use appropriate constructor of returned type instead!")]
    public class ToolFactory
    {
        public ToolFactory()
        {
        }
    }
    public partial class BarrelMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.BarrelMill;
            }
        }
    }
    public class BoreBar : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.BoreBar;
            }
        }
    }
    public partial class BullMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.BullMill;
            }
        }
    }
    public partial class ChamferMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.ChamferMill;
            }
        }
    }
    public class ContourBore : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.ContourBore;
            }
        }
    }
    public class ContourDrill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.ContourDrill;
            }
        }
    }
    public partial class ConvexTipMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.ConvexTipMill;
            }
        }
    }
    public class CounterSink : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.CounterSink;
            }
        }
    }
    public partial class DoveMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.DoveMill;
            }
        }
    }
    public partial class Drill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.Drill;
            }
        }
    }
    public partial class EndMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.EndMill;
            }
        }
    }
    public class FaceMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.FaceMill;
            }
        }
    }
    /// <summary>
    /// Unlike the milling and drilling types, this derives directly from Tool and not from a typed
    /// revolved or extruded base.
    /// </summary>
    [Obsolete("Deprecated since Release 2016.08. Please use GenericExtrudedTool instead!")]
    public class LatheTool : Tool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.LatheTool;
            }
        }
    }
    public class TapLeftHand : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.TapLeftHand;
            }
        }
    }
    public partial class LollipopMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.LollipopMill;
            }
        }
    }
    public class RadiusMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.RadiusMill;
            }
        }
    }
    public class Reamer : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.Reamer;
            }
        }
    }
    public class TapRightHand : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.TapRightHand;
            }
        }
    }
    public partial class SlotMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.SlotMill;
            }
        }
    }
    public partial class SphereMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.SphereMill;
            }
        }
    }
    public class SpotDrill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.SpotDrill;
            }
        }
    }
    public partial class TaperMill : TypedRevolvedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.TaperMill;
            }
        }
    }
    /// <summary>
    /// This derives directly from Tool, like LatheTool, and not from a typed revolved or extruded
    /// base.
    /// </summary>
    public class WireTool : Tool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.WireTool;
            }
        }
    }
    public partial class DiamondTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.DiamondTurningTool;
            }
        }
    }
    public partial class TriangleTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.TriangleTurningTool;
            }
        }
    }
    public partial class SquareTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.SquareTurningTool;
            }
        }
    }
    public partial class RoundTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.RoundTurningTool;
            }
        }
    }
    public partial class GrooveTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.GrooveTurningTool;
            }
        }
    }
    public partial class HexagonalTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.HexagonalTurningTool;
            }
        }
    }
    public partial class OctagonalTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.OctagonalTurningTool;
            }
        }
    }
    public partial class PentagonalTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.PentagonalTurningTool;
            }
        }
    }
    public partial class ParallelogramTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.ParallelogramTurningTool;
            }
        }
    }
    /// <summary>
    /// This derives from ExtrudedTool and not from TypedExtrudedTool, like GenericRevolvedTool on
    /// the revolved side.
    /// </summary>
    public partial class GenericExtrudedTool : ExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.GenericExtrudedTool;
            }
        }
    }
    public class ThreadTriangleTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.ThreadTriangleTurningTool;
            }
        }
    }
    public class PrimeTurningTool : TypedExtrudedTool
    {
        public override ToolType Type
        {
            get
            {
                return ToolType.PrimeTurningTool;
            }
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandleFluteHeight : IDisposable
    {
        private unsafe NativeLayouts.ShardFern* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.ShardFern* Get()
        {
            NativeLayouts.ShardFern* ptr = m_ppNative;
            if (ptr == (NativeLayouts.ShardFern*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix
{
    public partial class ToolFluteHeight : IDisposable
    {
        private protected readonly NativeHandleFluteHeight m_native;
        public void ResetFluteHeight()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    [Obsolete("Deprecated since Release 2017.08. Please use System::Collections::Generic::List<ToolBasePart> instead.")]
    [DefaultMember("Item")]
    public class ToolPartList : List<ToolBasePart>
    {
        /// <summary>
        /// List.AddRange throws ArgumentNullException for a null collection. The items keep the
        /// enumeration order.
        /// </summary>
        public ToolPartList(IEnumerable<ToolBasePart> collection)
        {
            AddRange(collection);
        }
        public ToolPartList()
        {
        }
    }
}
namespace MeldeRix.detail
{
    public partial class NativeHandlePointVector : IDisposable
    {
        private unsafe NativeLayouts.Record16Item058* m_ppNative;
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
        /// <summary>
        /// This throws ObjectDisposedException when the pointer is null. A returned pointer is not
        /// re-validated after a later Dispose.
        /// </summary>
        public unsafe NativeLayouts.Record16Item058* Get()
        {
            NativeLayouts.Record16Item058* ptr = m_ppNative;
            if (ptr == (NativeLayouts.Record16Item058*)IntPtr.Zero)
                throw new ObjectDisposedException("Cannot access disposed object.");
            return ptr;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative != null)
                return;
            throw new ObjectDisposedException("Cannot access disposed object.");
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace MeldeRix.ToolpathParameters
{
    public partial class PointVectorWrapper : IDisposable
    {
        private protected readonly NativeHandlePointVector m_native;
        public void ResetPointVector()
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
