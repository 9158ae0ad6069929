/*
 * Wraps a HoleMakingExtraHandle; Dispose calls Dispose(true) first, then removes the object from
 * the finalization queue.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.ToolpathParameters
{
	public partial class HoleMakingSharedParams : System.IDisposable
	{
		private protected readonly HoleMakingExtraHandle m_native;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
