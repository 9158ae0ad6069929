using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
using VerifierUtil;
namespace MeldeRix
{
	/// <summary>
	/// Group visibility and deletion are left to subclasses. Disposal releases the wrapper.
	/// </summary>
#if MELDERIX_REPEAT // repeat of InteropAbstractRendererBase: the build takes it from AbstractRenderer.gen.cs
	public abstract class InteropAbstractRendererBase : IDisposable
	{
		private protected readonly ToolpathWrapper m_native;
		public abstract void SetGroupVisibility(int groupId, [MarshalAs(UnmanagedType.U1)] bool isVisible);
		public abstract void DeleteGroup(int groupId);
		public void Flush()
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
		}
	}
#endif
	public abstract partial class InteropAbstractRenderer : InteropAbstractRendererBase
	{
		public abstract void DrawTriangles(int groupId, IntPtr pTriangles, int count);
		public abstract void DrawTriangles(int groupId, IntPtr pTriangles, int count, IntPtr pAttributes);
		public abstract void DrawLines(int groupId, IntPtr pLines, int count);
		/// <summary>
		/// Native arrays are wrapped as IntPtr without copying. The count is narrowed from ulong to
		/// int, so 2^31 triangles arrive as -2147483648.
		/// </summary>
		private unsafe void OnDrawTriangles(int groupId, mwvAbstractRendererPrimitives.RenderedTriangle* triangles, ulong numOfTriangles, AbstractRendererAttributes.VertexAttributes* vertexAttributes)
		{
			IntPtr pAttributes = new IntPtr(vertexAttributes);
			IntPtr pTriangles = new IntPtr(triangles);
			DrawTriangles(groupId, pTriangles, (int)numOfTriangles, pAttributes);
		}
		/// <summary>
		/// Overload without attributes. The count narrowing is the same.
		/// </summary>
		private unsafe void OnDrawTriangles(int groupId, mwvAbstractRendererPrimitives.RenderedTriangle* triangles, ulong numOfTriangles)
		{
			IntPtr pTriangles = new IntPtr(triangles);
			DrawTriangles(groupId, pTriangles, (int)numOfTriangles);
		}
		/// <summary>
		/// Same int narrowing as the triangle callbacks.
		/// </summary>
		private unsafe void OnDrawLines(int groupId, mwvAbstractRendererPrimitives.RenderedLine* lines, ulong numOfLines)
		{
			IntPtr pLines = new IntPtr(lines);
			DrawLines(groupId, pLines, (int)numOfLines);
		}
		/// <summary>
		/// Stores the id that is passed in on VerifierInstanceId.
		/// </summary>
		private void OnSetVerifierInstanceId(int id)
		{
			VerifierInstanceId = id;
		}
	}
#if MELDERIX_REPEAT // repeat of AbstractRenderer: the build takes it from AbstractRenderer.gen.cs
	public abstract class AbstractRenderer : InteropAbstractRenderer
	{
		public abstract void DrawTriangles(int groupId, List<RenderedTriangle> triangles, VertexAttributes attributes);
		public abstract void DrawLines(int groupId, List<RenderedLine> lines);
		public AbstractRenderer()
		{
		}
		/// <summary>
		/// The default does nothing, so triangles without attributes are ignored unless this is
		/// overridden.
		/// </summary>
		public virtual void DrawTriangles(int groupId, List<RenderedTriangle> triangles)
		{
		}
	}
#endif
}
