/*
 * Holds a ProfileWrapper and releases it through the usual Dispose pattern, and Touch does
 * nothing. UsageType numbers its values one apart, from Automatic as 0 up to LaserCutting as 8.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using MeldeRix.detail;
namespace MeldeRix.CNCSim
{
	public partial class SimulationTool : IDisposable
	{
		public enum UsageType
		{
			Automatic = 0,
			Spinning,
			Probing,
			Milling,
			Turning,
			Wire,
			Additive,
			Grinding,
			LaserCutting
		}
		private protected readonly ProfileWrapper m_native;
		public void Touch()
		{
		}
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				m_native.Dispose();
			}
		}
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
