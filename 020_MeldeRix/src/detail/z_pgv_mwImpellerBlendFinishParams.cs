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
	public unsafe partial class ImpellerBlendFinishParamsHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock613* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer; a null pointer is treated as disposed and throws.
		/// </summary>
		public NativeLayouts.NativeBlock613* Get()
		{
			NativeLayouts.NativeBlock613* nativeInstance;
			// Copied once so the null check and the return cannot see different values.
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
			// After Dispose(true), so the finalizer stays registered if releasing throws.
			GC.SuppressFinalize(this);
			// Keeps this object alive through both calls.
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	public partial class ImpellerBlendFinishParams : IDisposable
	{
		private protected readonly detail.ImpellerBlendFinishParamsHandle m_native;
		public unsafe void ConfigureImpellerBlendFinish()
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
