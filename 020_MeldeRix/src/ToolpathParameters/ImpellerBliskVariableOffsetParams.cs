/*
 * Keeps an ImpellerAuxTwoHandle; Dispose runs the bool overload with true, then suppresses
 * finalization for this object.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.ToolpathParameters
{
	public partial class ImpellerBliskVariableOffsetParams : System.IDisposable
	{
		private protected readonly ImpellerAuxTwoHandle m_native;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
