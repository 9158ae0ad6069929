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
	public unsafe partial class HoleMakingSharedParamsHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock513* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer, throwing instead of returning null.
		/// </summary>
		public NativeLayouts.NativeBlock513* Get()
		{
			NativeLayouts.NativeBlock513* nativeInstance;
			// Read once so the tested pointer is the returned pointer.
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
			// Follows Dispose(true), so finalization stays on if the release throws.
			GC.SuppressFinalize(this);
			// Keeps this object alive until the calls above finish.
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	public partial class HoleMakingSharedParams : IDisposable
	{
		private protected readonly detail.HoleMakingSharedParamsHandle m_native;
		public unsafe void ConfigureHoleMakingShared()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// Parameters for the drilling hole making cycle.
	/// </summary>
	public class HoleMakingDrillingParams : HoleMakingSharedParams
	{
		/// <summary>
		/// The owner has the native type held by HoleMakingBasedTpCalcParamsHandle; the cast passes
		/// this object's unchanged address on as the shared base type.
		/// </summary>
		internal unsafe HoleMakingDrillingParams(NativeLayouts.NativeBlock473 *owner, mwHoleMakingDrillingParams *native)
			: base(owner, (mwHoleMakingSharedParams*) native)
		{
		}
	}

	/// <summary>
	/// Parameters for the reaming hole making cycle.
	/// </summary>
	public class HoleMakingReamingParams : HoleMakingSharedParams
	{
		internal unsafe HoleMakingReamingParams(NativeLayouts.NativeBlock473 *owner, mwHoleMakingReamingParams *native)
			: base(owner, (mwHoleMakingSharedParams*) native)
		{
		}
	}

	/// <summary>
	/// Parameters for the thread milling hole making cycle.
	/// </summary>
	public class HoleMakingThreadMillingParams : HoleMakingSharedParams
	{
		/// <summary>
		/// Same owner type and unchanged-address cast as the drilling parameters.
		/// </summary>
		internal unsafe HoleMakingThreadMillingParams(NativeLayouts.NativeBlock473 *owner, mwHoleMakingThreadMillingParams *native)
			: base(owner, (mwHoleMakingSharedParams*) native)
		{
		}
	}

	/// <summary>
	/// Parameters for the thread tapping hole making cycle.
	/// </summary>
	public class HoleMakingThreadTappingParams : HoleMakingSharedParams
	{
		internal unsafe HoleMakingThreadTappingParams(NativeLayouts.NativeBlock473 *owner, mwHoleMakingThreadTappingParams *native)
			: base(owner, (mwHoleMakingSharedParams*) native)
		{
		}
	}
}
