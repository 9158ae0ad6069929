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
    /// Owns one heap NativeRendererBlock; release destroys it, frees 16 bytes and clears the field,
    /// after which Get throws.
    /// </summary>
#if MELDERIX_REPEAT // repeat of NativeRendererHandle: the build takes it from SimulationEngine.Interop.cs
    public unsafe class NativeRendererHandle : global::System.IDisposable
    {
        private global::NativeLayouts.NativeRendererBlock* m_ppNative;

        private unsafe void ReleaseNative()
        {
            global::NativeLayouts.NativeRendererBlock* __slot = m_ppNative;
            if (__slot != null)
            {
                global::Module1.crlw(__slot);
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

        public unsafe global::NativeLayouts.NativeRendererBlock* Get()
        {
            var ret = m_ppNative;
            if (ret == null) {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return ret;
        }
    }
#endif
}

namespace MeldeRix
{
    /// <summary>
    /// Groups are addressed by integer id; subclasses implement showing, hiding and deleting them.
    /// </summary>
    public abstract class InteropAbstractRendererBase : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.NativeRendererHandle m_native;

        public abstract void SetGroupVisibility(int groupId, [global::System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.I1)] bool isVisible);

        public abstract void DeleteGroup(int groupId);

        public void Flush()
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

#if MELDERIX_LEFT_OUT // InteropAbstractRenderer left out: The type or namespace name 'AbstractRendererAttributes' does not exist in the namespace 'VerifierUtil'
    public abstract unsafe class InteropAbstractRenderer : global::MeldeRix.InteropAbstractRendererBase
    {
        public abstract void DrawTriangles(int groupId, global::System.IntPtr pTriangles, int count);

        public abstract void DrawTriangles(int groupId, global::System.IntPtr pTriangles, int count, global::System.IntPtr pAttributes);

        public abstract void DrawLines(int groupId, global::System.IntPtr pLines, int count);

        /// <summary>
        /// Bridges native triangle output to the IntPtr overload. The pointers are wrapped as
        /// IntPtr, not copied. The 64-bit count is cast to int, so in an unchecked context a count
        /// above int.MaxValue wraps to a negative number.
        /// </summary>
        private unsafe void OnDrawTriangles(int groupId, global::VerifierUtil.lorvoVia.RenderedTriangle* triangles, global::System.UInt64 numOfTriangles, global::VerifierUtil.AbstractRendererAttributes.VertexAttributes* vertexAttributes)
        {
            var __arg1 = new global::System.IntPtr(vertexAttributes);
            var __arg0 = new global::System.IntPtr(triangles);
            DrawTriangles(groupId, __arg0, (int) numOfTriangles, __arg1);
            // Keeps the renderer reachable until the overridden call returns.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same bridge for lines, with the same int cast of the count.
        /// </summary>
        private unsafe void OnDrawLines(int groupId, global::VerifierUtil.lorvoVia.RenderedLine* lines, global::System.UInt64 numOfLines)
        {
            var __arg0 = new global::System.IntPtr(lines);
            DrawLines(groupId, __arg0, (int) numOfLines);
            GC.KeepAlive(this);
        }
    }
#endif

#if MELDERIX_LEFT_OUT // RenderedLine left out: The type or namespace name 'RenderedVector' does not exist in the namespace 'MeldeRix' (are you missing an assembly reference?)
    public partial class RenderedLine
    {
        private global::MeldeRix.RenderedVector[] vertices;

        /// <summary>
        /// Keep this equal to BytesPerLine and to the buffer length in Serialize.
        /// </summary>
        private static int BytesPerManagedLine = 56;

        public static int BytesPerLine
        {
            get
            {
                return 56;
            }
        }

        /// <summary>
        /// Lines carry no internal padding, while triangles carry 12 bytes.
        /// </summary>
        public static int InernalPadding
        {
            get
            {
                return 0;
            }
        }

        public global::MeldeRix.RenderedVector[] Vertices
        {
            get
            {
                return vertices;
            }

            set
            {
                this.vertices = value;
            }
        }

        public RenderedLine()
        {
            // A new line always starts with exactly two non-null vertices.
            vertices = new global::MeldeRix.RenderedVector[2];
            for (int __i0 = 0; __i0 < vertices.GetLength(0); __i0++)
            {
                var __element0 = new global::MeldeRix.RenderedVector();
                vertices[__i0] = __element0;
            }
        }

        public void Deserialize(byte[] data)
        {
            Deserialize(data,0);
        }

        public byte[] Serialize()
        {
            // The buffer length equals BytesPerLine, and Serialize(byte[], int) writes from offset
            // 0.
            var data = new byte[56];
            Serialize(data,0);
            return data;
        }
    }
#endif

#if MELDERIX_LEFT_OUT // RenderedTriangle left out: The type or namespace name 'RenderedVector' does not exist in the namespace 'MeldeRix' (are you missing an assembly reference?)
    public partial class RenderedTriangle
    {
        private global::MeldeRix.RenderedVector[] vertices;
        private global::MeldeRix.RenderedVector[] normals;

        /// <summary>
        /// Keep this equal to BytesPerTriangle and to the buffer length in Serialize.
        /// </summary>
        private static int BytesPerManagedTriangle = 120;

        public static int BytesPerTriangle
        {
            get
            {
                return 120;
            }
        }

        /// <summary>
        /// Of the 120 bytes per triangle, 12 are padding, leaving 108 for three vertices and three
        /// normals.
        /// </summary>
        public static int InternalPadding
        {
            get
            {
                return 12;
            }
        }

        public global::MeldeRix.RenderedVector[] Vertices
        {
            get
            {
                return vertices;
            }

            set
            {
                this.vertices = value;
            }
        }

        public global::MeldeRix.RenderedVector[] Normals
        {
            get
            {
                return normals;
            }

            set
            {
                this.normals = value;
            }
        }

        public RenderedTriangle()
        {
            // One normal per vertex; the loop bound comes from vertices, so both arrays must keep
            // the same length.
            vertices = new global::MeldeRix.RenderedVector[3];
            normals = new global::MeldeRix.RenderedVector[3];
            for (int __i0 = 0; __i0<vertices.GetLength(0); __i0++)
            {
                var __element0 = new global::MeldeRix.RenderedVector();
                vertices[__i0] = __element0;
                var __element1 = new global::MeldeRix.RenderedVector();
                normals[__i0] = __element1;
            }
        }

        public void Deserialize(byte[] data)
        {
            Deserialize(data, 0);
        }

        public byte[] Serialize()
        {
            // The buffer length equals BytesPerTriangle, and Serialize(byte[], int) writes from
            // offset 0.
            var data = new byte[120];
            Serialize(data, 0);
            return data;
        }
    }
#endif
}

namespace MeldeRix
{
    /// <summary>
    /// Host renderer that takes managed lists; the list overload of DrawTriangles without
    /// attributes does nothing unless overridden.
    /// </summary>
#if MELDERIX_LEFT_OUT // AbstractRenderer left out: The type or namespace name 'VertexAttributes' does not exist in the namespace 'MeldeRix' (are you missing an assembly reference?)
    public abstract class AbstractRenderer : global::MeldeRix.InteropAbstractRenderer
    {
        public AbstractRenderer()
        {
        }

        public virtual void DrawTriangles(int groupId, global::System.Collections.Generic.List<global::MeldeRix.RenderedTriangle> triangles)
        {
        }

        public abstract void DrawTriangles(int groupId, global::System.Collections.Generic.List<global::MeldeRix.RenderedTriangle> triangles, global::MeldeRix.VertexAttributes attributes);

        public abstract void DrawLines(int groupId, global::System.Collections.Generic.List<global::MeldeRix.RenderedLine> lines);
    }
#endif
}
