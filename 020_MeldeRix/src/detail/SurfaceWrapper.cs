/*
 * Manages one 16-byte native block holding a NativeRecord006, created by cian from a pointer or
 * egih from a pinned reference, and destroyed by ciam. Each constructor may also arm a heap
 * message naming the managed type. Explicit Dispose disarms the message first and then destroys
 * the block. Dispose(false) destroys the block only if no armed message remains; otherwise it
 * throws ApplicationException carrying that text.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix.detail
{
	public class SurfaceWrapper : IDisposable
	{
		/// <summary>
		/// Owning pointer to the block. It is nulled after ciam and delete run, and Get throws
		/// ObjectDisposedException while it is null.
		/// </summary>
		private unsafe NativeRecord006* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
		public unsafe SurfaceWrapper(NativeRecord006* native, string managedTypeName)
		{
			NativeRecord006* ptr = null;
			NativeRecord006* value = (NativeRecord006*)Module1.@new(16uL);
			// A null allocation leaves ptr null, so the new wrapper already counts as disposed.
			if (value != null)
			{
				ptr = Module1.cian(value, native);
			}
			m_ppNative = ptr;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
		public unsafe SurfaceWrapper(ref NativeRecord006 native, string managedTypeName)
		{
			NativeRecord006* ptr = null;
			NativeRecord006* value = (NativeRecord006*)Module1.@new(16uL);
			if (value != null)
			{
				fixed (NativeRecord006* source = &native)
				{
					ptr = Module1.egih(value, source);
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
			NativeRecord006* ptr = null;
			global::NativeErrorMessage* ptr2 = m_notDisposedErrorMessage;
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
				Module1.ciam(ptr);
				Module1.delete(ptr, 16uL);
			}
			m_ppNative = null;
		}
		public unsafe NativeRecord006* Get()
		{
			NativeRecord006* ptr = m_ppNative;
			if (ptr == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return ptr;
		}
		/// <summary>
		/// Performs the same null test as Get without returning the pointer.
		/// </summary>
		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
		}
		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
		{
			// A null name yields no message, so this wrapper never throws from OnFinalize.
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
				// completed is false only when building the text or the GCHandle failed, so the
				// partly built block is deleted here.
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
