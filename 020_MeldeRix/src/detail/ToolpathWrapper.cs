/*
 * Holds a SlabInlet through a 16-byte native block owned by this class: ciad or egie builds it,
 * and ciac with delete tears it down. A type name passed to a constructor becomes an armed "not
 * disposed" message. The public Dispose clears that message, releases the block and suppresses
 * finalization. Dispose(false) releases the block only when no message is armed and otherwise
 * throws.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NativeLayouts;
namespace MeldeRix.detail
{
	public class ToolpathWrapper : IDisposable
	{
		private unsafe SlabInlet* m_ppNative;
		/// <summary>
		/// Holds the message block, or null when no name was given or after disposal.
		/// </summary>
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
		public unsafe ToolpathWrapper(SlabInlet* native, string managedTypeName)
		{
			SlabInlet* ptr = null;
			SlabInlet* value = (SlabInlet*)Module1.@new(16uL);
			if (value != null)
			{
				ptr = Module1.ciad(value, native);
			}
			m_ppNative = ptr;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
		public unsafe ToolpathWrapper(ref SlabInlet native, string managedTypeName)
		{
			SlabInlet* ptr = null;
			SlabInlet* value = (SlabInlet*)Module1.@new(16uL);
			if (value != null)
			{
				// Pins native so the address given to egie stays fixed for the duration of the
				// call.
				fixed (SlabInlet* source = &native)
				{
					ptr = Module1.egie(value, source);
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
			SlabInlet* ptr = null;
			global::NativeErrorMessage* ptr2 = m_notDisposedErrorMessage;
			// Example: a wrapper made with a name and reaching Dispose(false) without an earlier
			// Dispose() arrives here with the message set and throws "<name> was not disposed.".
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
				Module1.ciac(ptr);
				Module1.delete(ptr, 16uL);
			}
			m_ppNative = null;
		}
		public unsafe SlabInlet* Get()
		{
			// Callers must not keep this pointer past Dispose, since the block is deleted there.
			SlabInlet* ptr = m_ppNative;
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
					// The GCHandle keeps the string reachable, and its IntPtr value is stored as a
					// raw 64-bit integer in the block.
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
	}
}
