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
	public unsafe partial class ImpellerRotationParamsHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock743* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer; a null pointer means disposed and throws.
		/// </summary>
		public NativeLayouts.NativeBlock743* Get()
		{
			NativeLayouts.NativeBlock743* nativeInstance;
			// Read into a local once so the tested and returned values match.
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
			// Suppressed only once Dispose(true) has returned without throwing.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	public partial class ImpellerRotationParams : IDisposable
	{
		private protected readonly detail.ImpellerRotationParamsHandle m_native;
		public unsafe void ConfigureImpellerRotation()
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			// Prevents finalization from starting before disposal finishes.
			GC.KeepAlive(this);
		}
	}
}
