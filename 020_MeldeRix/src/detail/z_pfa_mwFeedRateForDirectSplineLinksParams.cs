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
	public unsafe partial class FeedRateForDirectSplineLinksHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.Block0942* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer, and treats a null pointer as disposed instead of handing it
		/// out.
		/// </summary>
		public NativeLayouts.Block0942* Get()
		{
			NativeLayouts.Block0942* nativeInstance;
			// Read into a local once, so the pointer that passes the null check is the one
			// returned.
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
			// Comes after Dispose(true), so finalization stays enabled if releasing throws.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	[Obsolete("Deprecated since Release 2022.08. use SpecialFeedRateForLinksParams class instead")]
	public partial class FeedRateForDirectSplineLinksParams : IDisposable
	{
		private protected readonly detail.FeedRateForDirectSplineLinksHandle m_native;
		public unsafe void ConfigureDirectSplineLinks()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this object reachable until both calls above have returned.
			GC.KeepAlive(this);
		}
	}
}
