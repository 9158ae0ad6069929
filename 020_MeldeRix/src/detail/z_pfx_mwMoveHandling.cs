#pragma warning disable CS0612 // Gebruikt de verouderde klasse
#pragma warning disable CS0108 // Member verbergt overgeërfd lid; missend nieuw trefwoord
#pragma warning disable CS0465

using System;

namespace MeldeRix.detail
{
	/// <summary>
	/// This class wraps a native C++ instance, storing it in <see cref="m_ppNative"/>.
	/// It provides a safe access by throwing <see cref="ObjectDisposedException"/>
	/// when attempting to access the instance after <see cref="Dispose"/> was called.
	/// </summary>
#if MELDERIX_REPEAT // repeat of MoveHandlingHandle: the build takes it from MoveHandlingHandle.cs
	public unsafe partial class MoveHandlingHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.Block0462* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Hands out the native pointer, throwing ObjectDisposedException rather than returning
		/// null.
		/// </summary>
		public NativeLayouts.Block0462* Get()
		{
			NativeLayouts.Block0462* nativeInstance;
			// Single read of the field, shared by the null test and the return.
			nativeInstance = m_ppNative;

			if (nativeInstance == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}

			return nativeInstance;
		}
		private void AssertNotDisposed()
		{
			if (m_ppNative == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Only after Dispose(true) succeeds is the finalizer suppressed.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
#endif
}

namespace MeldeRix.ToolpathParameters
{
	public partial class MoveHandling : IDisposable
	{
		private protected readonly detail.MoveHandlingHandle m_native;
		public unsafe void ConfigureMoveHandling()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Prevents finalization from starting while the calls above run.
			GC.KeepAlive(this);
		}
	}
}
