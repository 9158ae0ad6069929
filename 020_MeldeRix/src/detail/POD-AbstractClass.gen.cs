using global::System;
using global::System.Collections.Generic;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Threading.Tasks;
using global::NativeLayouts;
using global::System.Runtime.ExceptionServices;

namespace MeldeRix.detail
{
    /// <summary>
    /// Owns one heap NativeNodeSetBlock; release destroys it, frees 16 bytes and clears the field,
    /// after which Get throws ObjectDisposedException.
    /// </summary>
    public unsafe class NativeNodeSetHandle : global::System.IDisposable
    {
        private global::NativeLayouts.NativeNodeSetBlock* m_ppNative;

        private unsafe void ReleaseNative()
        {
            global::NativeLayouts.NativeNodeSetBlock* __slot = m_ppNative;
            if (__slot != null)
            {
                // The destructor runs before the memory is freed, and the freed size of 16 matches
                // the native block.
                global::Module1.crlq(__slot);
                global::Module1.delete(__slot, 16);
            }
            m_ppNative = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public unsafe global::NativeLayouts.NativeNodeSetBlock* Get()
        {
            var ret = m_ppNative;
            if (ret == null) {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return ret;
        }
    }

    /// <summary>
    /// Owns one heap NativeLayerBlock with the same release rules: destroy, free 16 bytes, then
    /// null the field so a second Dispose does nothing.
    /// </summary>
    public unsafe class NativeLayerHandle : global::System.IDisposable
    {
        private global::NativeLayouts.NativeLayerBlock* m_ppNative;

        private unsafe void ReleaseNative()
        {
            global::NativeLayouts.NativeLayerBlock* __slot = m_ppNative;
            if (__slot != null)
            {
                global::Module1.crlo(__slot);
                global::Module1.delete(__slot, 16);
            }
            m_ppNative = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public unsafe global::NativeLayouts.NativeLayerBlock* Get()
        {
            var ret = m_ppNative;
            if (ret == null) {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return ret;
        }
    }
}

namespace MeldeRix
{
    /// <summary>
    /// Disposing the owner disposes its node-set handle; Dispose(false) leaves the handle alone.
    /// </summary>
    public abstract class NodeSetOwnerBase : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeNodeSetHandle m_native;

        public void Commit()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                m_native.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Disposing the owner disposes its layer handle; Dispose(false) leaves the handle alone.
    /// </summary>
    public abstract class LayerOwnerBase : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeLayerHandle m_native;

        public void Detach()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool disposing)
        {
            if (disposing)
            {
                m_native.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Every constructor forwards unchanged to Contour2dBase: from serialization info, from a
    /// stream, from a sequence of contours, or empty.
    /// </summary>
#if MELDERIX_REPEAT // repeat of Contour2d: the build takes it from Contour2d.cs
    [Serializable]
    public class Contour2d : global::Contour2dBase
    {
        /// <summary>
        /// Serializable types are rebuilt through this signature during deserialization, so it must
        /// stay.
        /// </summary>
        public Contour2d(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public Contour2d(global::System.IO.Stream stream) : base(stream)
        {
        }

        public Contour2d(global::System.Collections.Generic.IEnumerable<global::MeldeRix.Contour2d> src) : base(src)
        {
        }

        public Contour2d() : base()
        {
        }
    }
#endif

    /// <summary>
    /// Same constructor set as Contour2d, forwarded to Contour2dfBase.
    /// </summary>
#if MELDERIX_LEFT_OUT // Contour2df left out: The type or namespace name 'Contour2dfBase' could not be found in the global namespace
    [Serializable]
    public class Contour2df : global::Contour2dfBase
    {
        /// <summary>
        /// Serializable types are rebuilt through this signature during deserialization, so it must
        /// stay.
        /// </summary>
        public Contour2df(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public Contour2df(global::System.IO.Stream stream) : base(stream)
        {
        }

        public Contour2df(global::System.Collections.Generic.IEnumerable<global::MeldeRix.Contour2df> src) : base(src)
        {
        }

        public Contour2df() : base()
        {
        }
    }
#endif
}
