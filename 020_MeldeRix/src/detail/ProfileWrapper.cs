/*
 * Keeps a NativeBlock021 alive through a 16-byte native block it owns, plus an optional message
 * that turns a missed Dispose into an error. The constructors build the block with bkes from a
 * pointer or egif from a pinned reference, and the pointer-only constructor never records a
 * message. Dispose(true) removes the message and then releases the block with ciae. Dispose(false)
 * releases directly, but throws ApplicationException instead when the message is still there.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix.detail
{
	public class ProfileWrapper : IDisposable
	{
		private unsafe NativeBlock021* m_ppNative;
		/// <summary>
		/// Points to an 8-byte block whose contents are a GCHandle to the message text. Null means
		/// no check is armed.
		/// </summary>
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
		public unsafe ProfileWrapper(NativeBlock021* native, string managedTypeName)
		{
			NativeBlock021* ptr = null;
			NativeBlock021* value = (NativeBlock021*)Module1.@new(16uL);
			if (value != null)
			{
				ptr = Module1.bkes(value, native);
			}
			m_ppNative = ptr;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
		public unsafe ProfileWrapper(ref NativeBlock021 native, string managedTypeName)
		{
			NativeBlock021* ptr = null;
			NativeBlock021* value = (NativeBlock021*)Module1.@new(16uL);
			if (value != null)
			{
				fixed (NativeBlock021* source = &native)
				{
					ptr = Module1.egif(value, source);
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
			NativeBlock021* ptr = null;
			global::NativeErrorMessage* ptr2 = m_notDisposedErrorMessage;
			if (ptr2 != null)
			{
				// The exception is built before bjjv tears down the message, because its text is
				// read from that block.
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
				Module1.ciae(ptr);
				Module1.delete(ptr, 16uL);
			}
			m_ppNative = null;
		}
		public unsafe NativeBlock021* Get()
		{
			// Null both after release and when the constructor's allocation returned null, so
			// either case reports as disposed.
			NativeBlock021* ptr = m_ppNative;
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
				// Reached only when the concatenation or GCHandle.Alloc throws. The block is then
				// deleted before the exception propagates.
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
		/// <summary>
		/// With no message, a later Dispose(false) simply releases the block without throwing.
		/// </summary>
		public unsafe ProfileWrapper(NativeBlock021* native)
		{
			NativeBlock021* ptr = null;
			NativeBlock021* value = (NativeBlock021*)Module1.@new(16uL);
			if (value != null)
			{
				ptr = Module1.bkes(value, native);
			}
			m_ppNative = ptr;
			m_notDisposedErrorMessage = null;
		}
	}
}
