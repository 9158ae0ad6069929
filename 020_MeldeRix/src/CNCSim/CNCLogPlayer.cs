/*
 * Holds a Simulator reference next to a native vector handle and releases that handle when
 * disposed. The nested CommandResult wraps a native smart-pointer handle and releases it the same
 * way.
 */
using MeldeRix.detail;
using System.Runtime.ExceptionServices;
using System;
using System.Runtime.InteropServices;
using md = MeldeRix.detail;

namespace MeldeRix.CNCSim
{
	public sealed class CNCLogPlayer : IDisposable
	{
		private Simulator m_simulator;

		private protected readonly NativeVectorHandle m_native;

		public Simulator Simulator
		{
			get { return m_simulator; }
		}

		public void Restart()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// The public Dispose() passes true, so the native handle is released on explicit
			// disposal through its IDisposable interface.
			if (A_0)
			{
				try
				{
				}
				finally
				{
					((IDisposable) m_native).Dispose();
				}
			}
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			// Cleanup has already run, so the runtime is told not to finalize this object.
			GC.SuppressFinalize(this);
		}
		public class CommandResult : IDisposable
		{
			private protected readonly NativeSmartPointerHandle m_native;

			public void Complete()
			{
			}

			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
			{
				if (A_0)
				{
					try
					{
					}
					finally
					{
						((IDisposable)m_native).Dispose();
					}
				}
			}

			public void Dispose()
			{
				Dispose(A_0: true);
				GC.SuppressFinalize(this);
			}
		}
	}
}
