/*
 * Holds a LastExitHandleA; Dispose calls Dispose(true), then GC.SuppressFinalize so the garbage
 * collector skips finalizing it.
 */
using MeldeRix.detail;
using System;

namespace MeldeRix.ToolpathParameters
{
	public partial class InfillBoundaryParams : System.IDisposable
	{
		private protected readonly LastExitHandleA m_native;

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
