/*
 * Adds a Source choice to the stock reference model and sets its own disposed flag before the base
 * cleanup; each Dispose path forwards its flag to the base.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using ManagedUI.Interop;

namespace JobSetup.Interop.MachineGroupSetup
{
	public partial class StockReferenceViewModel : StockReferenceModelBase
	{
		public enum Source
		{
			Undefined,
			Rectangular,
			Cylindrical,
			File,
			Selection
		}

		private bool m_IsDisposed;

		private void OnDestroy()
		{
			if (!m_IsDisposed)
			{
				m_IsDisposed = true;
			}
		}

		private void OnFinalize()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (!m_IsDisposed)
					{
						m_IsDisposed = true;
					}
				}
				finally
				{
					// In a finally block so the base cleanup still runs if marking this level
					// throws.
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}
	}
}
