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
	public unsafe partial class HoleMakingFeedsParamsHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock493* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer; null counts as disposed and throws ObjectDisposedException.
		/// </summary>
		public NativeLayouts.NativeBlock493* Get()
		{
			NativeLayouts.NativeBlock493* nativeInstance;
			// The field is read once, so the null check and the return agree.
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
			// After Dispose(true), so a throwing release leaves finalization enabled.
			GC.SuppressFinalize(this);
			// Keeps this reachable until both calls complete.
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	public partial class HoleMakingFeedsParams : IDisposable
	{
		private protected readonly detail.HoleMakingFeedsParamsHandle m_native;
		public unsafe void ConfigureHoleMakingFeeds()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
