/*
 * Wraps a NativeBlock010 in a 16-byte native block made by Module1.@new and filled by blfn from a
 * pointer or egig from a pinned reference. When a type name is given, a "was not disposed."
 * message is kept beside it; the pointer-only constructor leaves it out. Get returns the block
 * until release. Dispose(true) goes through OnDispose, which clears the message and then calls
 * OnFinalize to run ciaf and free the block, while Dispose(false) calls OnFinalize directly.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix.detail
{
	public class SolidWrapper : IDisposable
	{
		private unsafe NativeBlock010* m_ppNative;
		/// <summary>
		/// Non-null only while a name was supplied and OnDispose has not yet run.
		/// </summary>
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
		public unsafe SolidWrapper(NativeBlock010* native, string managedTypeName)
		{
			NativeBlock010* ptr = null;
			NativeBlock010* value = (NativeBlock010*)Module1.@new(16uL);
			if (value != null)
			{
				ptr = Module1.blfn(value, native);
			}
			m_ppNative = ptr;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
		public unsafe SolidWrapper(ref NativeBlock010 native, string managedTypeName)
		{
			NativeBlock010* ptr = null;
			NativeBlock010* value = (NativeBlock010*)Module1.@new(16uL);
			if (value != null)
			{
				// native is pinned only for the egig call, since a ref to a struct may point into
				// the managed heap.
				fixed (NativeBlock010* source = &native)
				{
					ptr = Module1.egig(value, source);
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
			// Clearing the message first is what lets OnFinalize release the block instead of
			// throwing.
			m_notDisposedErrorMessage = null;
			OnFinalize();
		}
		private unsafe void OnFinalize()
		{
			NativeBlock010* ptr = null;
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
				Module1.ciaf(ptr);
				Module1.delete(ptr, 16uL);
			}
			// After this, calling Dispose again finds both pointers null and does nothing.
			m_ppNative = null;
		}
		public unsafe NativeBlock010* Get()
		{
			NativeBlock010* ptr = m_ppNative;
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
					// Example: the name SolidWrapper gives the text "SolidWrapper was not
					// disposed.".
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
		public unsafe SolidWrapper(NativeBlock010* native)
		{
			NativeBlock010* ptr = null;
			NativeBlock010* value = (NativeBlock010*)Module1.@new(16uL);
			if (value != null)
			{
				ptr = Module1.blfn(value, native);
			}
			m_ppNative = ptr;
			m_notDisposedErrorMessage = null;
		}
	}
}
