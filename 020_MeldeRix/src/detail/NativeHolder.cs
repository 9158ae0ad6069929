/*
 * Owns one 16-byte NativeBlock70, set up in the constructor by Module1.bnle (or Module1.egms for
 * the void* overload), and returns it from Get until release. Constructors given a type name also
 * keep an 8-byte message block that refers, through a GCHandle, to the text "<name> was not
 * disposed.". Dispose(true) clears that message after Module1.bjju and freeing its block, so
 * ReleaseOnFinalize then frees the native block. With disposing false and the message still
 * pending, an ApplicationException is thrown instead. Both pointers are nulled after release, so
 * later Dispose calls find nothing to do.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
	public class NativeHolder : IDisposable
	{
		/// <summary>
		/// Null after release and also when Module1.@new returned null; Get treats both cases as
		/// disposed.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Is disposed by member function Dispose.")]private unsafe global::NativeLayouts.NativeBlock70* m_ppNative;
		[SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Is disposed by member function Dispose.")]private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
		private unsafe void ReleaseOnDispose()
		{
			global::NativeErrorMessage* messagePtr = m_notDisposedErrorMessage;
			if (messagePtr != null)
			{
				Module1.bjju(messagePtr);
				Module1.delete(messagePtr, 8uL);
			}
			// Clearing the field after Module1.bjju and the free lets ReleaseOnFinalize skip its
			// throw branch and release the block.
			m_notDisposedErrorMessage = null;
			ReleaseOnFinalize();
		}

		private unsafe void ReleaseOnFinalize()
		{
			global::NativeErrorMessage* messagePtr = m_notDisposedErrorMessage;
			if (messagePtr != null)
			{
				// Only a holder still carrying its message gets here. The message goes to
				// Module1.bjjv with 1 and is cleared before the throw, and the throw leaves before
				// the block release below.
				ApplicationException ex = new ApplicationException(Module1.bjjw(messagePtr));
				global::NativeErrorMessage* messagePtr2 = m_notDisposedErrorMessage;
				if (messagePtr2 != null)
				{
					Module1.bjjv(messagePtr2, 1u);
				}
				m_notDisposedErrorMessage = null;
				throw ex;
			}
			global::NativeLayouts.NativeBlock70* blockPtr = m_ppNative;
			if (blockPtr != null)
			{
				Module1.cisx(blockPtr);
				Module1.delete(blockPtr, 16uL);
			}
			// Nulling makes Get throw ObjectDisposedException and turns a second release into a
			// no-op.
			m_ppNative = null;
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseOnDispose();
				return;
			}
			ReleaseOnFinalize();
		}

		[SuppressMessage("Microsoft.Usage", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "see https://msdn.microsoft.com/de-de/library/ms244737.aspx")]
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// If Module1.@new returns null, m_ppNative starts out null and the first Get throws
		/// ObjectDisposedException.
		/// </summary>
		public unsafe NativeHolder(global::NativeLayouts.NativeBlock70* native, string managedTypeName)
		{
			global::NativeLayouts.NativeBlock70* blockPtr = (global::NativeLayouts.NativeBlock70*)Module1.@new(16uL);
			global::NativeLayouts.NativeBlock70* ppNative;
			if (blockPtr != null)
			{
				ppNative = Module1.bnle(blockPtr, native);
			}
			else
			{
				ppNative = null;
			}
			m_ppNative = ppNative;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}

		public unsafe NativeHolder(void* native, string managedTypeName)
		{
			global::NativeLayouts.NativeBlock70* ptr = (global::NativeLayouts.NativeBlock70*)Module1.@new(16uL);
			global::NativeLayouts.NativeBlock70* notDisposedErrorMessage;
			if (ptr != null)
			{
				notDisposedErrorMessage = Module1.egms(ptr, native);
			}
			else
			{
				notDisposedErrorMessage = null;
			}
			m_ppNative = notDisposedErrorMessage;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}

		public unsafe global::NativeLayouts.NativeBlock70* Get()
		{
			global::NativeLayouts.NativeBlock70* result = m_ppNative;
			if (result == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return result;
		}

		/// <summary>
		/// Example: "Camera" gives "Camera was not disposed.", kept alive by a GCHandle whose
		/// IntPtr is written as a long into the first 8 bytes of the block. A null name or a failed
		/// allocation yields a null message.
		/// </summary>
		private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
		{
			if (managedTypeName == null)
			{
				return null;
			}
			global::NativeErrorMessage* messagePtr = (global::NativeErrorMessage*)Module1.@new(8uL);
			bool completed = false;
			global::NativeErrorMessage* result;
			try
			{
				if (messagePtr != null)
				{
					*(long*)messagePtr = (long)GCHandle.ToIntPtr(GCHandle.Alloc(managedTypeName + " was not disposed."));
					result = messagePtr;
					completed = true;
				}
				else
				{
					result = null;
					completed = true;
				}
			}
			finally
			{
				if (!completed)
				{
					Module1.delete(messagePtr, 8uL);
				}
			}
			return result;
		}

		/// <summary>
		/// Builds the block with a null native pointer and no message, so neither release path
		/// throws.
		/// </summary>
		public unsafe NativeHolder(void* empty)
		{
			global::NativeLayouts.NativeBlock70* blockPtr = (global::NativeLayouts.NativeBlock70*)Module1.@new(16uL);
			global::NativeLayouts.NativeBlock70* ppNative;
			if (blockPtr != null)
			{
				ppNative = Module1.bnle(blockPtr, null);
			}
			else
			{
				ppNative = null;
			}
			m_ppNative = ppNative;
			m_notDisposedErrorMessage = null;
		}

		/// <summary>
		/// No type name means no message, so either release path goes straight to the block.
		/// </summary>
		public unsafe NativeHolder(global::NativeLayouts.NativeBlock70* native)
		{
			global::NativeLayouts.NativeBlock70* blockPtr = (global::NativeLayouts.NativeBlock70*)Module1.@new(16uL);
			global::NativeLayouts.NativeBlock70* ppNative;
			if (blockPtr != null)
			{
				ppNative = Module1.bnle(blockPtr, native);
			}
			else
			{
				ppNative = null;
			}
			m_ppNative = ppNative;
			m_notDisposedErrorMessage = null;
		}
	}
}
