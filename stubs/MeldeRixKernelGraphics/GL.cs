// Stand-in for MeldeRix.Graphics.OpenGL.GL, the kernel graphics library's own OpenGL binding class
// (code in MeldeRix.Graphics.OpenGL calls GL.X and finds this class before OpenTK's). It passes each
// call to OpenTK 2.0 and adds GlewInit. Partial: add members for other callers in new files.
using System;
using System.Collections.Generic;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics;
using TK = OpenTK.Graphics.OpenGL;

namespace MeldeRix.Graphics.OpenGL
{
	public static partial class GL
	{
		static readonly HashSet<ContextHandle> initializedContexts = new HashSet<ContextHandle>();

		/// <summary>
		/// Loads the OpenGL entry points (core and extensions) of the current context, once a context.
		/// </summary>
		public static void GlewInit()
		{
			var context = GraphicsContext.CurrentContext;
			if (context == null)
				throw new InvalidOperationException("GlewInit needs a current OpenGL context.");
			var handle = ((IGraphicsContextInternal)context).Context;
			lock (initializedContexts)
			{
				if (initializedContexts.Add(handle))
					((IGraphicsContextInternal)context).LoadAll();
			}
		}

		public static int GenBuffer() { return TK.GL.GenBuffer(); }
		public static void BindBuffer(TK.BufferTarget target, int buffer) { TK.GL.BindBuffer(target, buffer); }
		public static void BufferData<T>(TK.BufferTarget target, int size, T[] data, TK.BufferUsageHint usage) where T : struct
		{
			TK.GL.BufferData(target, (IntPtr)size, data, usage);
		}
		public static void DeleteBuffer(int buffer) { TK.GL.DeleteBuffer(buffer); }
		public static void DeleteTexture(int texture) { TK.GL.DeleteTexture(texture); }
		public static int GenLists(int range) { return TK.GL.GenLists(range); }
		public static void NewList(int list, TK.ListMode mode) { TK.GL.NewList(list, mode); }
		public static void EndList() { TK.GL.EndList(); }
		public static void CallList(int list) { TK.GL.CallList(list); }
		public static void DeleteLists(int list, int range) { TK.GL.DeleteLists(list, range); }

		public static void PushAttrib(TK.AttribMask mask) { TK.GL.PushAttrib(mask); }
		public static void PopAttrib() { TK.GL.PopAttrib(); }
		public static void PushClientAttrib(TK.ClientAttribMask mask) { TK.GL.PushClientAttrib(mask); }
		public static void PopClientAttrib() { TK.GL.PopClientAttrib(); }
		public static void Enable(TK.EnableCap cap) { TK.GL.Enable(cap); }
		public static void Disable(TK.EnableCap cap) { TK.GL.Disable(cap); }
		public static void EnableClientState(TK.ArrayCap array) { TK.GL.EnableClientState(array); }
		public static void DisableClientState(TK.ArrayCap array) { TK.GL.DisableClientState(array); }
		public static void ColorMaterial(TK.MaterialFace face, TK.ColorMaterialParameter mode) { TK.GL.ColorMaterial(face, mode); }
		public static void FrontFace(TK.FrontFaceDirection mode) { TK.GL.FrontFace(mode); }
		public static void PolygonOffset(float factor, float units) { TK.GL.PolygonOffset(factor, units); }
		public static void LineWidth(float width) { TK.GL.LineWidth(width); }

		public static void VertexPointer(int size, TK.VertexPointerType type, int stride, int offset) { TK.GL.VertexPointer(size, type, stride, (IntPtr)offset); }
		public static void NormalPointer(TK.NormalPointerType type, int stride, int offset) { TK.GL.NormalPointer(type, stride, (IntPtr)offset); }
		public static void DrawElements(TK.BeginMode mode, int count, TK.DrawElementsType type, int offset) { TK.GL.DrawElements((TK.PrimitiveType)mode, count, type, (IntPtr)offset); }
		public static void DrawArrays(TK.BeginMode mode, int first, int count) { TK.GL.DrawArrays((TK.PrimitiveType)mode, first, count); }

		public static void Begin(TK.BeginMode mode) { TK.GL.Begin((TK.PrimitiveType)mode); }
		public static void Begin(GLEnum mode) { TK.GL.Begin((TK.PrimitiveType)mode); }
		public static void End() { TK.GL.End(); }
		public static void Color3(float red, float green, float blue) { TK.GL.Color3(red, green, blue); }
		public static void Color4(float[] rgba) { TK.GL.Color4(rgba); }
		public static void Color4(Color color) { TK.GL.Color4(color); }
		public static void Normal3(float x, float y, float z) { TK.GL.Normal3(x, y, z); }
		public static void Vertex2(float x, float y) { TK.GL.Vertex2(x, y); }
		public static void Vertex3(float x, float y, float z) { TK.GL.Vertex3(x, y, z); }
		public static void Vertex3(OpenTK.Vector3 v) { TK.GL.Vertex3(v); }
	}
}
