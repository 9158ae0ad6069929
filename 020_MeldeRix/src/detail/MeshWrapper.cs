/*
 * Keeps a Record16Item040 in a 16-byte native block owned through m_ppNative, built by cibj from a
 * pointer or by egil from a pinned reference. An optional heap message naming the managed type
 * goes with it. Dispose(true) removes the message in OnDispose and then lets OnFinalize run cibi
 * and free the block. Dispose(false) calls OnFinalize directly, which throws ApplicationException
 * while the message is still set.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix.detail
{
	public class MeshWrapper : IDisposable
	{
		/// <summary>
		/// Null when the constructor's allocation returned null or after release, and Get treats
		/// both cases as disposed.
		/// </summary>
		private unsafe Record16Item040* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
		public unsafe MeshWrapper(Record16Item040* native, string managedTypeName)
		{
			Record16Item040* ptr = null;
			Record16Item040* value = (Record16Item040*)Module1.@new(16uL);
			if (value != null)
			{
				ptr = Module1.cibj(value, native);
			}
			m_ppNative = ptr;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
		public unsafe MeshWrapper(ref Record16Item040 native, string managedTypeName)
		{
			Record16Item040* ptr = null;
			Record16Item040* value = (Record16Item040*)Module1.@new(16uL);
			if (value != null)
			{
				fixed (Record16Item040* source = &native)
				{
					ptr = Module1.egil(value, source);
				}
			}
			m_ppNative = ptr;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
		private unsafe void OnDispose()
		{
			global::NativeErrorMessage* notDisposedErrorMessage = m_notDisposedErrorMessage;
			if (notDisposedErrorMessage != null)
			{
				Module1.bjju(notDisposedErrorMessage);
				Module1.delete(notDisposedErrorMessage, 8uL);
			}
			m_notDisposedErrorMessage = null;
			OnFinalize();
		}
		private unsafe void OnFinalize()
		{
			Record16Item040* ptr = null;
			global::NativeErrorMessage* ptr2 = m_notDisposedErrorMessage;
			// A message still present means OnDispose has not run, so this path reports that by
			// throwing before it touches the block.
			if (ptr2 != null)
			{
				ApplicationException ex = new ApplicationException(Module1.bjjw(ptr2));
				global::NativeErrorMessage* ptr3 = m_notDisposedErrorMessage;
				if (ptr3 != null)
				{
					Module1.bjjv(ptr3, 1u);
				}
				m_notDisposedErrorMessage = null;
				throw ex;
			}
			ptr = m_ppNative;
			if (ptr != null)
			{
				Module1.cibi(ptr);
				Module1.delete(ptr, 16uL);
			}
			// With both pointers null, a second Dispose does nothing and Get throws
			// ObjectDisposedException.
			m_ppNative = null;
		}
		public unsafe Record16Item040* Get()
		{
			Record16Item040* ptr = m_ppNative;
			if (ptr == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}
		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
		}
		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
		{
			if (managedTypeName == null)
			{
				return null;
			}
			global::NativeErrorMessage* ptr = (global::NativeErrorMessage*)Module1.@new(8uL);
			bool completed = false;
			try
			{
				if (ptr != null)
				{
					// For a name such as Mesh, the text is "Mesh was not disposed.". The GCHandle
					// value is written as a raw 64-bit integer into the 8-byte block.
					IntPtr intPtr = (IntPtr)GCHandle.Alloc(managedTypeName + " was not disposed.");
					*(long*)ptr = intPtr.ToInt64();
					completed = true;
					return ptr;
				}
				completed = true;
				return null;
			}
			finally
			{
				// completed stays false only if building the string or the GCHandle throws, and
				// then the block is deleted before the exception leaves.
				if (!completed)
				{
					Module1.delete(ptr, 8uL);
				}
			}
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				OnDispose();
				return;
			}
			OnFinalize();
		}
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
