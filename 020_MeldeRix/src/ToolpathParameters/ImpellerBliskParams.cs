/*
 * Holds an ImpellerAuxHandle; disposal runs Dispose(true), after which GC.SuppressFinalize stops
 * the finalizer from running.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.ToolpathParameters
{
	public partial class ImpellerBliskParams : System.IDisposable
	{
		private protected readonly ImpellerAuxHandle m_native;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
