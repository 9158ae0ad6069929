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
	public unsafe partial class ImpellerBliskParamsHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock623* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer or throws ObjectDisposedException when it is null.
		/// </summary>
		public NativeLayouts.NativeBlock623* Get()
		{
			NativeLayouts.NativeBlock623* nativeInstance;
			// Read into a local once, shared by the check and the return.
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
			// Placed after Dispose(true), so a failed release keeps finalization in place.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	public partial class ImpellerBliskParams : IDisposable
	{
		private protected readonly detail.ImpellerBliskParamsHandle m_native;
		public unsafe void ConfigureImpellerBlisk()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Keeps this reachable until the calls above have returned.
			GC.KeepAlive(this);
		}
	}
}
