/*
 * Holds a HoleMakingSharedHandle; Dispose runs Dispose(true), then tells the garbage collector to
 * skip finalizing this object.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.ToolpathParameters
{
	public partial class HoleMakingBasedTpCalcParams : System.IDisposable
	{
		private protected readonly HoleMakingSharedHandle m_native;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
