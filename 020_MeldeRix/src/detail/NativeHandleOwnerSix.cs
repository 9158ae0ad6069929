/*
 * Owns a 16-byte native block built around a NativeBlock24 pointer, plus an 8-byte "was not
 * disposed" message. Both constructors take a type name, so a non-null name always creates the
 * message. Dispose(true) frees the message and then the block, nulling both so a repeat call does
 * nothing. Dispose(false) with the message still set throws ApplicationException.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace MeldeRix.detail
{
	public class NativeHandleOwnerSix : IDisposable
	{
		/// <summary>
		/// Null after a failed 16-byte allocation or after disposal; Get and AssertNotDisposed
		/// treat null as disposed.
		/// </summary>
		private unsafe NativeLayouts.NativeBlock24* m_ppNative;
		private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

		private unsafe void DisposeManaged()
		{
			if (m_notDisposedErrorMessage != null)
			{
				global::Module1.bjju(m_notDisposedErrorMessage);
				global::Module1.delete(m_notDisposedErrorMessage, 8);
			}
			// Cleared first so that DisposeNative, called next, does not throw on the managed
			// path.
			m_notDisposedErrorMessage = null;
			DisposeNative();
		}

		private unsafe void DisposeNative()
		{
			// Still set only when Dispose(true) never ran. The throw precedes the block release
			// below, so cxfm is not called on this path.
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
				global::Module1.cxfm(m_ppNative);
				global::Module1.delete(m_ppNative, 16);
			}
			m_ppNative = null;
		}

		public unsafe NativeLayouts.NativeBlock24* Get()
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

		public unsafe NativeHandleOwnerSix(NativeLayouts.NativeBlock24* native, string managedTypeName)
		{
			var block = (NativeLayouts.NativeBlock24*)global::Module1.@new(16);
			m_ppNative = block != null ? global::Module1.cfru(block, native) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}

		/// <summary>
		/// Differs from the constructor above only in using ehhg instead of cfru to initialize the
		/// block.
		/// </summary>
		public unsafe NativeHandleOwnerSix(ref NativeLayouts.NativeBlock24* native, string managedTypeName)
		{
			var block = (NativeLayouts.NativeBlock24*)global::Module1.@new(16);
			m_ppNative = block != null ? global::Module1.ehhg(block, native) : null;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
	}
}
