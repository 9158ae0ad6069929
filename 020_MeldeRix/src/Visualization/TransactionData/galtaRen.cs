using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MeldeRix.Visualization.TransactionData
{
    public class Image
    {
        /// <summary>
        /// A new image has no pixels and one layer. data stays null until it is assigned.
        /// </summary>
        public Image() { this.format = ImageDataFormat.R8; this.width = (uint)0; this.height = (uint)0; this.layers = (uint)1; }
        public ImageDataFormat format;
        public uint width;
        public uint height;
        public uint layers;
        public List<byte> data;
    }
    public class LineData
    {
        /// <summary>
        /// Lines default to a width of 1 with no stippling.
        /// </summary>
        public float width = 1.0f;
        public float stippleFactor = 1.0f;
        /// <summary>
        /// With all 16 bits set, no pixel of the stipple pattern is skipped, so the default draws a
        /// continuous line. stippleFactor repeats each bit that many pixels.
        /// </summary>
        public ushort stipplePattern = (ushort)0xffff;
    }
    public class PointData
    {
        /// <summary>
        /// Points default to a width of 1, with useVertexColoring stored as a float and starting at
        /// 0.
        /// </summary>
        public PointData() { this.width = 1.0f; this.useVertexColoring = 0.0f; }
        public float width;
        public float useVertexColoring;
    }
    public class Light
    {
        public Vectorf position;
        public float weight;
        public Vectorf direction;
        public float cosHalfSpotCutoffAngle;
        public float attenuationConst;
        public float attenuationLinear;
        public float attenuationQuad;
        public float attenuationSpotExponent;
        public System.Drawing.Color ambientColor;
        public System.Drawing.Color diffuseColor;
        public System.Drawing.Color specularColor;
    }
    public class SectionPlanesData
    {
        /// <summary>
        /// Both planes start with the flags at 0 and with zero normals and distances. The enable
        /// flags and fillUnion are ints, not bools.
        /// </summary>
        public SectionPlanesData() { 
            this.firstPlaneNormal = new Vectorf(0, 0, 0); 
            this.firstPlaneDistance = 0.0f;
            this.secondPlaneNormal = new Vectorf(0, 0, 0);
            this.secondPlaneDistance = 0.0f;
            this.firstPlaneEnabled = (int)0;
            this.secondPlaneEnabled = (int)0;
            this.fillUnion = (int)0;
        }
        public Vectorf firstPlaneNormal;
        public float firstPlaneDistance;
        public Vectorf secondPlaneNormal;
        public float secondPlaneDistance;
        public int firstPlaneEnabled;
        public int secondPlaneEnabled;
        public int fillUnion;
    }
#if MELDERIX_REPEAT // repeat of SectionPlanesFillInstances: the build takes it from SectionPlanesFillInstances.cs
    public class SectionPlanesFillInstances
    {
        public Instance firstFillInstance;
        public Instance secondFillInstance;
    }
#endif
    public class SectionPlanesFill
    {
        /// <summary>
        /// Both fills start disabled. The colors and maxBoundingBox keep their default values until
        /// they are set.
        /// </summary>
        public SectionPlanesFill() { 
            this.firstFillEnabled = false;
            this.secondFillEnabled = false;
        }
        public bool firstFillEnabled;
        public System.Drawing.Color firstFillColor; 
        public bool secondFillEnabled;
        public System.Drawing.Color secondFillColor; 
        public BoundingBoxf maxBoundingBox;
    }
}

namespace MeldeRix.Visualization
{
    public class LayerMasks
    {
        public LayerMasks() { }
        /// <summary>
        /// These are single bits that can be combined with bitwise OR, for example VISIBLE |
        /// PICKABLE = 0x11 and VISIBLE | SMARTMEASURE = 0x21.
        /// </summary>
        public static UInt64 LAYER_MASK_VISIBLE = (UInt64)0x01;
        public static UInt64 LAYER_MASK_PICKABLE = (UInt64)0x10;
        public static UInt64 LAYER_MASK_SMARTMEASURE = (UInt64)0x20;
        /// <summary>
        /// All 64 bits are set, so this mask matches every layer bit, including ones not named
        /// here.
        /// </summary>
        public static UInt64 LAYER_MASK_ALL = (UInt64)0xFFFFFFFFFFFFFFFF;
    }
}

namespace MeldeRix.detail
{
    public class TransactionNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpo* m_ppNative;
        /// <summary>
        /// The pointer is copied to a local, then the field is set to null, so a second Dispose
        /// finds null and does nothing, and Get throws ObjectDisposedException afterwards. The
        /// native release call gets the pointer before the 16-byte block that holds it is deleted,
        /// so this order must stay. GC.KeepAlive keeps this wrapper reachable until both native
        /// calls have returned.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpo* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvze(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        /// <summary>
        /// Returns the live native pointer. It throws instead of returning null once ReleaseNative
        /// has run, so callers never pass a freed pointer into native code.
        /// </summary>
        public unsafe NativeLayout.bpo* Get()
        {
            NativeLayout.bpo* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        /// <summary>
        /// Both branches release the native block, so native memory is freed whether or not managed
        /// cleanup is requested.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        /// <summary>
        /// Once the native block is freed there is nothing left to finalize, hence
        /// SuppressFinalize.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
    public class Transaction : IDisposable
    {
        private protected readonly detail.TransactionNativeHandle m_native;
        public void Commit() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The release runs in a finally block, which a thread abort cannot interrupt on
                // .NET Framework, so the native handle is not left half released. With disposing
                // false nothing is touched, because m_native is a managed object that may already
                // be gone.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        /// <summary>
        /// Disposing this wrapper disposes the handle it owns. After that, any Get on that handle
        /// throws.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.detail
{
    public class SceneObjectManagerNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpp* m_ppNative;
        /// <summary>
        /// Same release pattern as TransactionNativeHandle: the field is nulled so a repeated
        /// Dispose is a no-op, and the native call runs before the 16-byte block is deleted.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpp* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvzc(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpp* Get()
        {
            NativeLayout.bpp* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
    public class ISceneObjectManager : IDisposable
    {
        private protected readonly detail.SceneObjectManagerNativeHandle m_native;
        public void Refresh() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    public class GvlFontProperties
    {
        /// <summary>
        /// fontFamily stays null and fontSizePx stays 0 until they are set. Both style flags start
        /// off.
        /// </summary>
        public GvlFontProperties() { this.fontSizePx = 0U; this.bold = false; this.italic = false; }
        public string fontFamily;
        public UInt32 fontSizePx;
        public bool bold;
        public bool italic;
    }
}

namespace MeldeRix.detail
{
    public class TextObjectNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpq* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpq* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvza(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpq* Get()
        {
            NativeLayout.bpq* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
    public class TextObject : IDisposable
    {
        private protected readonly detail.TextObjectNativeHandle m_native;
        public void Invalidate() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.detail
{
    public class TextObjectProviderNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpr* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpr* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvyy(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpr* Get()
        {
            NativeLayout.bpr* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
    public class TextObjectProvider : IDisposable
    {
        private protected readonly detail.TextObjectProviderNativeHandle m_native;
        public void ReloadFonts() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.detail
{
    public class ContextNativeHandle : IDisposable
    {
        private unsafe NativeLayout.zl* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.zl* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bwba(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.zl* Get()
        {
            NativeLayout.zl* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
#if MELDERIX_LEFT_OUT // Context left out: The type or namespace name 'Context' does not exist in the namespace 'ixtador.Visualization'
    public partial class Context : IDisposable
    {
        private protected readonly detail.ContextNativeHandle m_native;
        internal static unsafe Context FromNativeReference(ixtador.Visualization.Context* nativeRef) { return Context.CreateFromReference(nativeRef); }
        public void MakeCurrent() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
#endif
}

namespace MeldeRix.detail
{
    public class OrthographicCameraNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bps* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bps* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvyw(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bps* Get()
        {
            NativeLayout.bps* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.CNCSimVisualization
{
    public class OrthographicCameraData : IDisposable
    {
        private protected readonly detail.OrthographicCameraNativeHandle m_native;
        public void ApplyProjection() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.detail
{
    public class PerspectiveCameraNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpt* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpt* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvyu(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpt* Get()
        {
            NativeLayout.bpt* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.CNCSimVisualization
{
    public class PerspectiveCameraData : IDisposable
    {
        private protected readonly detail.PerspectiveCameraNativeHandle m_native;
        public void ApplyFrustum() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.detail
{
    public class CameraNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpu* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpu* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvyt(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpu* Get()
        {
            NativeLayout.bpu* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.CNCSimVisualization
{
    public class Camera : IDisposable
    {
        private protected readonly detail.CameraNativeHandle m_native;
        public void Reset() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.detail
{
    public class CameraStateNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpv* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpv* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvys(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpv* Get()
        {
            NativeLayout.bpv* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
    public class CameraStateSnapshot : IDisposable
    {
        private protected readonly detail.CameraStateNativeHandle m_native;
        public void Restore() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.detail
{
    public class UpdateEventArgsNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpw* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpw* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvyr(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpw* Get()
        {
            NativeLayout.bpw* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
    public class UpdateEventArgs : IDisposable
    {
        private protected readonly detail.UpdateEventArgsNativeHandle m_native;
        public void Apply() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    public class DetailedPickingInfoOut
    {
        public DetailedPickingInfoOut() { }
        private CNCSimVisualization.DetailedPickingInfo detailedInfo;
        public CNCSimVisualization.DetailedPickingInfo DetailedPickingInfo
        {
            get
            {
                return this.detailedInfo;
            }
            set
            {
                this.detailedInfo = value;
            }
        }
    }
}

namespace MeldeRix.detail
{
    public partial class RenderableNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpx* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpx* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvyp(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpx* Get()
        {
            NativeLayout.bpx* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        /// <summary>
        /// Performs the same disposed check as Get without handing out the pointer.
        /// </summary>
        private unsafe void AssertNotDisposed()
        {
            if (this.m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
#if MELDERIX_LEFT_OUT // RenderableBase left out: 'RenderableBase' does not contain a definition for 'GetVisualBoundingBox' and no accessible extension method 'GetVisualBoundingBox' accepting a first 
    public abstract partial class RenderableBase : IDisposable
    {
        private protected readonly detail.RenderableNativeHandle m_native;
        private System.Func<CNCSimVisualization.PickingInfo, bool> m_pickingHandler;
        private CNCSimVisualization.PickingVisibility m_pickingVisibility;
        public abstract Context Context { get; }

        public abstract Node RenderableRootNode { get; }
        /// <summary>
        /// By default the clipping box is the visual box. Override to clip against a different
        /// volume.
        /// </summary>
        public virtual BoundingBoxf GetClippingBoundingBox() { return this.GetVisualBoundingBox(); }
        public System.Func<CNCSimVisualization.PickingInfo, bool> PickingHandler
        {
            get
            {
                return this.m_pickingHandler;
            }
        }
        public CNCSimVisualization.PickingVisibility PickingVisibility
        {
            get
            {
                return this.m_pickingVisibility;
            }
            set
            {
                this.m_pickingVisibility = value;
            }
        }
        public virtual void UpdateBeforeDraw(UpdateEventArgs context) { }
        /// <summary>
        /// The cast keeps the numeric value, so the managed and native PickingVisibility enums must
        /// list the same values.
        /// </summary>
        protected unsafe ixtador.Visualization.PickingVisibility OnPickingVisibilityGet()
        {
            CNCSimVisualization.PickingVisibility returnedValue = this.m_pickingVisibility;
            GC.KeepAlive(this);
            return (ixtador.Visualization.PickingVisibility)returnedValue;
        }
        /// <summary>
        /// The caller supplies the native storage and gets the same pointer back. The managed box
        /// is computed first, so if GetVisualBoundingBox throws, the native storage has not been
        /// written.
        /// </summary>
        protected unsafe cadcam.xs* OnGetVisualBoundingBox(cadcam.xs* returnedValue)
        {
            BoundingBoxf managedValue = this.GetVisualBoundingBox();
            // This call runs on the caller's storage before the managed box is copied into it by
            // the next call. Keep that order.
            Module1.bwjf(returnedValue);
            Module1.baxx(returnedValue, managedValue);
            GC.KeepAlive(this);
            return returnedValue;
        }
        /// <summary>
        /// Same contract as OnGetVisualBoundingBox, using GetPotentialBoundingBox.
        /// </summary>
        protected unsafe cadcam.xs* OnGetPotentialBoundingBox(cadcam.xs* returnedValue)
        {
            BoundingBoxf managedValue = this.GetPotentialBoundingBox();
            Module1.bwjf(returnedValue);
            Module1.baxx(returnedValue, managedValue);
            GC.KeepAlive(this);
            return returnedValue;
        }
        /// <summary>
        /// Same contract as OnGetVisualBoundingBox. Through the virtual call it picks up any
        /// override of GetClippingBoundingBox.
        /// </summary>
        protected unsafe cadcam.xs* OnGetClippingBoundingBox(cadcam.xs* returnedValue)
        {
            BoundingBoxf managedValue = this.GetClippingBoundingBox();
            Module1.bwjf(returnedValue);
            Module1.baxx(returnedValue, managedValue);
            GC.KeepAlive(this);
            return returnedValue;
        }
        /// <summary>
        /// managedContext starts null and is filled from the native context by the next call before
        /// Initialize receives it.
        /// </summary>
        protected unsafe void OnInitialize(NativeLayout.zl* context)
        {
            Context managedContext = null;
            Module1.bche(ref managedContext, context);
            this.Initialize(managedContext);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// managedArgs starts null and is filled from the native event args before being passed to
        /// the overridable UpdateBeforeDraw.
        /// </summary>
        protected unsafe void OnUpdateBeforeDraw(ixtador.Visualization.UpdateEventArgs* eventArgs)
        {
            UpdateEventArgs managedArgs = null;
            Module1.brte(ref managedArgs, eventArgs);
            this.UpdateBeforeDraw(managedArgs);
            GC.KeepAlive(this);
        }
        public bool IsDisposed { [return: MarshalAs(UnmanagedType.U1)] get { return this.m_native.IsDisposed(); } }
        public void Render() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. After this, IsDisposed reports the state of the released handle.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
#endif
}

namespace MeldeRix.detail
{
    public class BackgroundDrawerNativeHandle : IDisposable
    {
        private unsafe NativeLayout.bpz* m_ppNative;
        /// <summary>
        /// Same release pattern: the native call runs first, then the 16-byte block is deleted,
        /// then the field is nulled.
        /// </summary>
        private unsafe void ReleaseNative() { NativeLayout.bpz* ppNative = this.m_ppNative; if (ppNative != null) { Module1.bvyn(ppNative); Module1.delete(ppNative, 16UL); }; this.m_ppNative = null; GC.KeepAlive(this); }
        public unsafe NativeLayout.bpz* Get()
        {
            NativeLayout.bpz* returnValue = this.m_ppNative;
            if (returnValue == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return returnValue;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseNative();
            }
            else
            {
                this.ReleaseNative();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

namespace MeldeRix.Visualization
{
#if MELDERIX_LEFT_OUT // BackgroundDrawerBase left out: The type or namespace name 'Context' could not be found (are you missing a using directive or an assembly reference?)
    public abstract class BackgroundDrawerBase : IDisposable
    {
        private protected readonly detail.BackgroundDrawerNativeHandle m_native;
        public abstract Context Context { get; }

        public virtual void Initialize(Context context) { }
        public abstract Node RenderableRootNode { get; }
        public virtual void UpdateBeforeDraw(UpdateEventArgs eventArgs) { }
        public void Draw() { }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block keeps the handle release from being cut short by a thread
                // abort. Nothing is released when disposing is false.
                try { }
                finally { this.m_native.Dispose(); }
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
#endif
}

namespace MeldeRix
{
    internal class ManagedHandleWrapper : IDisposable
    {
        public ManagedHandleWrapper(IDisposable handle) { this.m_realHandle = handle; }
        /// <summary>
        /// The old handle is disposed before the new one is stored, so the wrapper never owns two
        /// at once. Passing null only clears the slot.
        /// </summary>
        public void Reset(IDisposable handle) { IDisposable realHandle = this.m_realHandle; if (realHandle != null) { realHandle.Dispose(); }; this.m_realHandle = handle; }
        private IDisposable m_realHandle;
        /// <summary>
        /// The field is cleared after disposal, so calling Dispose repeatedly disposes the wrapped
        /// handle only once.
        /// </summary>
        private void ReleaseHandle() { IDisposable realHandle = this.m_realHandle; if (realHandle != null) { realHandle.Dispose(); }; this.m_realHandle = null; }
        /// <summary>
        /// Both branches dispose the wrapped handle, because this wrapper owns it in either case.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseHandle();
            }
            else
            {
                this.ReleaseHandle();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
