/*
 * Owns a 16-byte native block built around a NativeBlock1142 pointer, plus an optional 8-byte "was
 * not disposed" message. Get returns the block pointer until disposal. Dispose(true) frees the
 * message, then the block, and nulls both, so disposing again does nothing. Dispose(false) with
 * the message still set throws ApplicationException carrying its text.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace MeldeRix.detail
{
	public class NativeHandleOwnerThree : IDisposable
	{
		/// <summary>
		/// Null when the 16-byte allocation failed or after disposal; Get and AssertNotDisposed
		/// treat null as disposed.
		/// </summary>
		private unsafe NativeLayouts.NativeBlock1142* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

		private unsafe void DisposeManaged()
		{
			if (m_notDisposedErrorMessage != null)
			{
				global::Module1.bjju(m_notDisposedErrorMessage);
				global::Module1.delete(m_notDisposedErrorMessage, 8);
			}
			// Cleared before DisposeNative so the managed path never reaches its throw.
			m_notDisposedErrorMessage = null;
			DisposeNative();
		}

		private unsafe void DisposeNative()
		{
			// Still set only if Dispose(true) never ran. The exception is thrown before the block
			// release below, so cxfq is not called on this path.
			if (m_notDisposedErrorMessage != null)
			{
				var exception = new System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage));
				if (m_notDisposedErrorMessage != null)
				{
					global::Module1.bjjv(m_notDisposedErrorMessage, 1);
				}
				m_notDisposedErrorMessage = null;
				throw exception;
			}
			if (m_ppNative != null)
			{
				global::Module1.cxfq(m_ppNative);
				global::Module1.delete(m_ppNative, 16);
			}
			m_ppNative = null;
		}

		public unsafe NativeLayouts.NativeBlock1142* Get()
		{
			if (m_ppNative == null)
			{
				var exception = new System.ObjectDisposedException("Cannot access disposed object.");
				throw exception;
			}
			return m_ppNative;
		}

		private unsafe void AssertNotDisposed()
		{
			if (m_ppNative == null)
			{
				var exception = new System.ObjectDisposedException("Cannot access disposed object.");
				throw exception;
			}
		}

		private static unsafe global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
		{
			if (managedTypeName == null)
			{
				return null;
			}
			var message = (global::NativeErrorMessage*)global::Module1.@new(8);
			bool constructed = false;
			try
			{
				if (message != null)
				{
					*(IntPtr*)message = (IntPtr)GCHandle.Alloc(managedTypeName + " was not disposed.");
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					global::Module1.delete(message, 8);
				}
			}
			return message;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				DisposeManaged();
			}
			else
			{
				DisposeNative();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Without a message, Dispose(false) frees the block and throws nothing.
		/// </summary>
		public unsafe NativeHandleOwnerThree(NativeLayouts.NativeBlock1142* native)
		{
			var block = (NativeLayouts.NativeBlock1142*)global::Module1.@new(16);
			m_ppNative = block != null ? global::Module1.celp(block, native) : null;
			m_notDisposedErrorMessage = null;
		}

		public unsafe NativeHandleOwnerThree(NativeLayouts.NativeBlock1142* native, string managedTypeName)
		{
			var block = (NativeLayouts.NativeBlock1142*)global::Module1.@new(16);
			m_ppNative = block != null ? global::Module1.celp(block, native) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}

		/// <summary>
		/// Same as the overload above except that ehhj, not celp, initializes the block.
		/// </summary>
		public unsafe NativeHandleOwnerThree(ref NativeLayouts.NativeBlock1142* native, string managedTypeName)
		{
			var block = (NativeLayouts.NativeBlock1142*)global::Module1.@new(16);
			m_ppNative = block != null ? global::Module1.ehhj(block, native) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
	}
}
