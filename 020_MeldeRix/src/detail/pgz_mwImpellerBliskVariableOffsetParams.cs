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
	public unsafe partial class ImpellerBliskVariableOffsetParamsHandle : IDisposable
	{
		/// <summary>
		/// The pointer to the address of the instance of the classType that is wrapped.
		/// </summary>
		private NativeLayouts.NativeBlock632* m_ppNative;

		NativeBlock123* m_notDisposedErrorMessage;

		/// <summary>
		/// Returns the native pointer; null is treated as disposed rather than returned.
		/// </summary>
		public NativeLayouts.NativeBlock632* Get()
		{
			NativeLayouts.NativeBlock632* nativeInstance;
			// The field is read once so the tested and returned pointers match.
			nativeInstance = m_ppNative;

			if (nativeInstance == null)
			{
				throw new ObjectDisposedException("Cannot access disposed object.");
			}

			return nativeInstance;
		}
		/// <summary>
		/// Same null test as Get, for members that need the guard without the pointer.
		/// </summary>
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
			// After Dispose(true), so finalization is suppressed only after a successful release.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}

namespace MeldeRix.ToolpathParameters
{
	public partial class ImpellerBliskVariableOffsetParams : IDisposable
	{
		private protected readonly detail.ImpellerBliskVariableOffsetParamsHandle m_native;
		public unsafe void ConfigureImpellerBliskVariableOffset()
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
