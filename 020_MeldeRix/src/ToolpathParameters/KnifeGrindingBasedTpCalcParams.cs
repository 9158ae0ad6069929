/*
 * Wraps a LastExitHandleB; disposing runs Dispose(true), then suppresses finalization so no
 * finalizer runs later.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.ToolpathParameters
{
	public partial class KnifeGrindingBasedTpCalcParams : System.IDisposable
	{
		private protected readonly LastExitHandleB m_native;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
