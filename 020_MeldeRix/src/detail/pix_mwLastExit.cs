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
#if MELDERIX_REPEAT // repeat of LastExitHandle: the build takes it from LastExitHandleA.cs
	public unsafe partial class LastExitHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock1158* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Hands out the native pointer, throwing instead of returning null.
		/// </summary>
		public NativeLayouts.NativeBlock1158* Get()
		{
			NativeLayouts.NativeBlock1158* nativeInstance;
			// Read once so the checked pointer is the returned pointer.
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
			// Follows Dispose(true), so the finalizer still runs if releasing throws.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
#endif
}

namespace MeldeRix.ToolpathParameters
{
	public partial class LastExit : IDisposable
	{
		private protected readonly detail.LastExitHandle m_native;
		public unsafe void ConfigureLastExit()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this alive until the calls above complete.
			GC.KeepAlive(this);
		}
	}
}
