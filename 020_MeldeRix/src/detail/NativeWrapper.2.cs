/*
 * Manages a NativeBlock77 the same way NativeHolder manages its block: the constructor builds the
 * 16-byte block through Module1.cirn (or Module1.egjl for the void* overload), and Get returns it
 * until release. Dispose(true) clears the optional not-disposed message before ReleaseOnFinalize,
 * which then runs Module1.cirm and frees the block. On the disposing-false path, a still-pending
 * message becomes a thrown ApplicationException instead. Both constructors here take a type name,
 * which may be null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix.detail
{
	public class NativeWrapper : IDisposable
	{
		/// <summary>
		/// Nulled after release and when Module1.@new returned null, so Get reports both cases as a
		/// disposed object.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Is disposed by member function Dispose.")]private unsafe global::NativeLayouts.NativeBlock77* m_ppNative;
		[SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "Is disposed by member function Dispose.")]private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;
		private unsafe void ReleaseOnDispose()
		{
			global::NativeErrorMessage* messagePtr = m_notDisposedErrorMessage;
			if (messagePtr != null)
			{
				// The message is handed to Module1.bjju and its 8 bytes are freed. Clearing the
				// field next keeps ReleaseOnFinalize out of its throw branch.
				Module1.bjju(messagePtr);
				Module1.delete(messagePtr, 8uL);
			}
			m_notDisposedErrorMessage = null;
			ReleaseOnFinalize();
		}

		private unsafe void ReleaseOnFinalize()
		{
			global::NativeErrorMessage* messagePtr = m_notDisposedErrorMessage;
			if (messagePtr != null)
			{
				// Built from Module1.bjjw's result while the message still exists. The message
				// then goes to Module1.bjjv with 1 and the field is cleared, so a later release
				// call does not throw again.
				ApplicationException ex = new ApplicationException(Module1.bjjw(messagePtr));
				global::NativeErrorMessage* messagePtr2 = m_notDisposedErrorMessage;
				if (messagePtr2 != null)
				{
					Module1.bjjv(messagePtr2, 1u);
				}
				m_notDisposedErrorMessage = null;
				throw ex;
			}
			global::NativeLayouts.NativeBlock77* blockPtr = m_ppNative;
			if (blockPtr != null)
			{
				// Module1.cirm runs on the block before its 16 bytes are freed.
				Module1.cirm(blockPtr);
				Module1.delete(blockPtr, 16uL);
			}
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

		public unsafe global::NativeLayouts.NativeBlock77* Get()
		{
			global::NativeLayouts.NativeBlock77* result = m_ppNative;
			if (result == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
			return result;
		}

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
				// If the string concatenation or GCHandle.Alloc throws, completed stays false and the
				// 8-byte block is freed before the exception leaves.
				if (!completed)
				{
					Module1.delete(messagePtr, 8uL);
				}
			}
			return result;
		}

		/// <summary>
		/// If the 16-byte allocation returns null, m_ppNative stays null and the first Get throws
		/// ObjectDisposedException.
		/// </summary>
		public unsafe NativeWrapper(global::NativeLayouts.NativeBlock77* native, string managedTypeName)
		{
			global::NativeLayouts.NativeBlock77* blockPtr = (global::NativeLayouts.NativeBlock77*)Module1.@new(16uL);
			global::NativeLayouts.NativeBlock77* ppNative;
			if (blockPtr != null)
			{
				ppNative = Module1.cirn(blockPtr, native);
			}
			else
			{
				ppNative = null;
			}
			m_ppNative = ppNative;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}

		/// <summary>
		/// Untyped-pointer overload: Module1.egjl sets up the block in place of cirn.
		/// </summary>
		public unsafe NativeWrapper(void* native, string managedTypeName)
		{
			global::NativeLayouts.NativeBlock77* ptr = (global::NativeLayouts.NativeBlock77*)Module1.@new(16uL);
			global::NativeLayouts.NativeBlock77* notDisposedErrorMessage;
			if (ptr != null)
			{
				notDisposedErrorMessage = Module1.egjl(ptr, native);
			}
			else
			{
				notDisposedErrorMessage = null;
			}
			m_ppNative = notDisposedErrorMessage;
			m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
		}
	}
}
