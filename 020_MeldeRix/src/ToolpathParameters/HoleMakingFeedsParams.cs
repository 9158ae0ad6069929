/*
 * Keeps a HoleMakingAuxHandle; disposing calls Dispose(true), then suppresses finalization so no
 * finalizer runs afterward.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.ToolpathParameters
{
	public partial class HoleMakingFeedsParams : System.IDisposable
	{
		private protected readonly HoleMakingAuxHandle m_native;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
