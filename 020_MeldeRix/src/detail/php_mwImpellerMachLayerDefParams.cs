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
	public unsafe partial class ImpellerMachLayerDefParamsHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock683* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer; a null field counts as disposed and throws.
		/// </summary>
		public NativeLayouts.NativeBlock683* Get()
		{
			NativeLayouts.NativeBlock683* nativeInstance;
			// Read once so the pointer that passes the check is the one returned.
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
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	/// <summary>
	///  Advanced definition of MachLayers of impeller.
	/// </summary>
	public partial class ImpellerMachLayerDefParams : IDisposable
	{
		/// <summary>
		/// Readonly, so the handle is fixed for the wrapper's lifetime; derived wrappers in this
		/// assembly can reach it.
		/// </summary>
		private protected readonly detail.ImpellerMachLayerDefParamsHandle m_native;
		public unsafe void ConfigureImpellerMachLayerDef()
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
