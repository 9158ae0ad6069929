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
	public unsafe partial class LeadInOutControllerHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock1188* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Hands out the native pointer; null counts as disposed and throws.
		/// </summary>
		public NativeLayouts.NativeBlock1188* Get()
		{
			NativeLayouts.NativeBlock1188* nativeInstance;
			// Single read, so the pointer tested is the pointer returned.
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
			// After Dispose(true), so a throwing release leaves the finalizer registered.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	public partial class LeadInOutController : IDisposable
	{
		private protected readonly detail.LeadInOutControllerHandle m_native;
		public unsafe void ConfigureLeadInOut()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this object alive until both calls above complete.
			GC.KeepAlive(this);
		}
	}
}
