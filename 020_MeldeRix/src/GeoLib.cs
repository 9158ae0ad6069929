/*
 * Wraps a NativeHolder2 in a disposable public class; Dispose(true) passes disposal on to it, and
 * Reset does nothing.
 */
using MeldeRix.detail;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace MeldeRix
{
	public class GeoLib : IDisposable
	{
		private ParamStorage m_paramsStorage;

		private ParamsStorageCustomFactory m_paramsStorageCustomFactory;

		private protected readonly NativeHolder2 m_native;

		public void Reset()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing false nothing is released, so m_native is disposed only on the
			// disposing path.
			if (!disposing)
			{
				return;
			}
			m_native.Dispose();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
