/*
 * Helpers with no shared state: nine identical loggers that write an exception's extended stack
 * trace to the debug window after a "Backup Exception: " prefix, a pointer-based maximum, empty
 * refine notification hooks, a search for the nearest integers around a value, helpers that bind
 * or unpack a (bool, int) pair, and two OpenGL routines that draw triangles from an interleaved
 * vertex buffer, indexed when an index buffer exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MeldeRix;
using MeldeRix.Util;
using OpenTK.Graphics.OpenGL;
using VerifierUtil;

internal partial class Module1
{
	internal static void LogBackupException12(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal static void LogBackupException22(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal static void LogBackupException32(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal static void LogBackupException42(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	/// <summary>
	/// Ties return the value read through v2.
	/// </summary>
	internal unsafe static int MaxOf(int* v1, int* v2)
	{
		int num = *v1;
		int num2 = *v2;
		int result;
		if (num > num2)
		{
			result = num;
		}
		else
		{
			result = num2;
		}
		return result;
	}

	internal static void LogBackupException52(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal static void LogBackupException62(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal static void LogBackupException72(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal static void LogBackupException82(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}

	internal unsafe static void NotifyRefineStart(RefineNotifier* notifier)
	{
	}

	internal unsafe static void NotifyRefineProgress(RefineNotifier* notifier, float value)
	{
	}

	/// <summary>
	/// Returns (lower, upper), where lower is the largest element not above value and upper is the
	/// smallest not below it, and each side is null when no element qualifies, so an empty
	/// collection gives (null, null). Example: {1, 5, 9} with value 5 gives (5, 9).
	/// </summary>
	internal static Tuple<int?, int?> FindNearestBounds(IEnumerable<int> collection, int value)
	{
		int? upper = default(int?);
		int? lower = default(int?);
		IEnumerator<int> enumerator = collection.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				int current = enumerator.Current;
				if (current <= value)
				{
					if (!lower.HasValue || current > lower.Value)
					{
						lower = current;
						// An element equal to value that improves lower skips the upper test, so
						// in {1, 5, 9} the 5 never becomes upper, while a second 5 fails the lower
						// test and sets upper to 5.
						continue;
					}
				}
				if (current >= value)
				{
					if (!upper.HasValue || current < upper.Value)
					{
						upper = current;
					}
				}
			}
		}
		finally
		{
			if (enumerator != null)
			{
				enumerator.Dispose();
			}
		}
		return Tuple.Create<int?, int?>(lower, upper);
	}

	internal static Action CreateBoundAction(Action<bool, int> action, [MarshalAs(UnmanagedType.U1)] bool a, int b)
	{
		// The returned delegate calls Execute on a new object that holds the action and both
		// arguments.
		return new Action(new MeldeRix.detail.ecm(action, a, b).Execute);
	}

	/// <summary>
	/// Item1 is passed as the bool and Item2 as the int.
	/// </summary>
	internal static void InvokeWithTuple(Action<bool, int> f, Tuple<bool, int> t, std.cab @__unnamed002)
	{
		int item = t.Item2;
		bool flag = t.Item1;
		f(flag, item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetFlag(Tuple<bool, int> t)
	{
		return t.Item1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool GetFlag(Tuple<bool, int> t, std.ect @__unnamed001)
	{
		return t.Item1;
	}

	internal static int GetValue(Tuple<bool, int> t)
	{
		return t.Item2;
	}

	internal static int GetValue(Tuple<bool, int> t, std.ecu @__unnamed001)
	{
		return t.Item2;
	}

	/// <summary>
	/// Each vertex is 40 bytes: four color floats at offset 0, three position floats at 16 and
	/// three normal floats at 28.
	/// </summary>
	internal static void DrawIndexedMesh(GlData glData, float lineWidth)
	{
		GL.BindBuffer(BufferTarget.ArrayBuffer, glData.dataVbo);
		GL.VertexPointer(3, VertexPointerType.Float, 40, 16);
		GL.NormalPointer(NormalPointerType.Float, 40, 28);
		GL.ColorPointer(4, ColorPointerType.Float, 40, 0);
		int num = glData.indexVbo;
		// An indexVbo of -1 marks a mesh with no index buffer, so vertices are drawn in order with
		// DrawArrays.
		if (num != -1)
		{
			GL.BindBuffer(BufferTarget.ElementArrayBuffer, num);
			GL.DrawElements(BeginMode.Triangles, glData.indexDataLength, DrawElementsType.UnsignedInt, 0);
		}
		else
		{
			GL.DrawArrays(PrimitiveType.Triangles, 0, glData.vertexDataLength);
		}
	}

	/// <summary>
	/// Uses the same 40-byte layout as DrawIndexedMesh but sets no color pointer, so the color
	/// array stays unset here.
	/// </summary>
	internal static void DrawMesh(GlData glData, float lineWidth)
	{
		GL.BindBuffer(BufferTarget.ArrayBuffer, glData.dataVbo);
		GL.VertexPointer(3, VertexPointerType.Float, 40, 16);
		GL.NormalPointer(NormalPointerType.Float, 40, 28);
		int num = glData.indexVbo;
		if (num != -1)
		{
			GL.BindBuffer(BufferTarget.ElementArrayBuffer, num);
			GL.DrawElements(BeginMode.Triangles, glData.indexDataLength, DrawElementsType.UnsignedInt, 0);
		}
		else
		{
			GL.DrawArrays(PrimitiveType.Triangles, 0, glData.vertexDataLength);
		}
	}

	internal static void LogBackupException92(Exception exp)
	{
		string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
		DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
	}
}
