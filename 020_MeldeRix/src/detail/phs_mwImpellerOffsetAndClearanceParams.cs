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
	public unsafe partial class ImpellerOffsetAndClearanceParamsHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock693* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer or throws ObjectDisposedException when it is null.
		/// </summary>
		public NativeLayouts.NativeBlock693* Get()
		{
			NativeLayouts.NativeBlock693* nativeInstance;
			// Copied once so the null test and the return agree.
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
			// Only after Dispose(true) returns is finalization suppressed.
			GC.SuppressFinalize(this);
			// Keeps this alive until both calls complete.
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	/// <summary>
	///  Options to define common impeller offset and clearance parameters. 
	/// </summary>
	public partial class ImpellerOffsetAndClearanceParams : IDisposable
	{
		/// <summary>
		/// Readonly: the wrapper keeps one handle for its whole life, shared with derived wrappers
		/// in this assembly.
		/// </summary>
		private protected readonly detail.ImpellerOffsetAndClearanceParamsHandle m_native;
		public unsafe void ConfigureImpellerOffsetAndClearance()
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
