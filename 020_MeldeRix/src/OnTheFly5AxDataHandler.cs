/*
 * Abstract base for handlers of impeller tilt data. Subclasses implement the two Exchange methods.
 * The private OnExchange methods convert native position and line pointers into managed objects
 * through Module1 and then call those overrides, returning the override's bool unchanged. Disposal
 * releases the NativeHandleOwnerFive in m_native only on the explicit path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace MeldeRix
{
	public abstract class OnTheFly5AxDataHandler : IDisposable
	{
		private protected readonly MeldeRix.detail.NativeHandleOwnerFive m_native;

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool ExchangeImpellerRoughingTiltData(ImpellerRoughingTiltPositions tiltPositions, ImpellerRoughingTiltLines tiltLines);

		[return: MarshalAs(UnmanagedType.U1)]
		public abstract bool ExchangeImpellerFinishingTiltData(ImpellerFinishingTiltPositions tiltPositions, ImpellerFinishingTiltLines tiltLines);

		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool OnExchangeImpellerRoughingTiltData(global::mwImpellerRoughingTiltPositions* tiltPositions, global::mwImpellerRoughingTiltLines* tiltLines)
		{
			// Both locals start null and are filled by reference. The lines are converted before
			// the positions, and whatever a converter leaves in a local is what the override
			// receives, including null.
			ImpellerRoughingTiltPositions cs_tiltPositions = null;
			ImpellerRoughingTiltLines cs_tiltLines = null;
			global::Module1.cfph(ref cs_tiltLines, tiltLines);
			cs_tiltPositions = null;
			global::Module1.cfpg(ref cs_tiltPositions, tiltPositions);
			return ExchangeImpellerRoughingTiltData(cs_tiltPositions, cs_tiltLines);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		private unsafe bool OnExchangeImpellerFinishingTiltData(global::mwImpellerFinishingTiltPositions* tiltPositions, global::mwImpellerFinishingTiltLines* tiltLines)
		{
			ImpellerFinishingTiltPositions cs_tiltPositions = null;
			ImpellerFinishingTiltLines cs_tiltLines = null;
			// Same order as the roughing path: lines through cfpj first, then positions through
			// cfpi.
			global::Module1.cfpj(ref cs_tiltLines, tiltLines);
			cs_tiltPositions = null;
			global::Module1.cfpi(ref cs_tiltPositions, tiltPositions);
			return ExchangeImpellerFinishingTiltData(cs_tiltPositions, cs_tiltLines);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "Non-virtual dtor is intentionally invisible to managed code.")]
		public void ReservedHookG()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual
		void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
				}
				finally
				{
					m_native.Dispose();
				}
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
