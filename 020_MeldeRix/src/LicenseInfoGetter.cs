/*
 * Holds a native license handle and releases it when disposed. Derived classes in this assembly
 * can reach the handle and override Dispose(bool).
 */
using System;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix
{
    public class LicenseInfoGetter : IDisposable
    {
        private protected readonly NativeLicenseHandle m_native;

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposing) {
		if (disposing) {
			try {
			} finally {
				((IDisposable)m_native).Dispose();
			}
		}
	}

	public void Dispose() {
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
    }
}
