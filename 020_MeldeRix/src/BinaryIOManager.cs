/*
 * Saves and loads machining parameters through streams and owns a native handle that is released
 * on dispose. Each two-argument overload forwards to a three-argument version with true as the
 * extra argument.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;
using MeldeRix.ToolpathParameters;

namespace MeldeRix
{
    public unsafe partial class BinaryIOManager : IDisposable
    {
        private protected readonly NativeBinaryHandle m_native;

        public static void SaveParameters(Stream outputStream, MachiningParams toSave)
        {
			SaveParameters(outputStream, toSave, true);
        }

        public static List<BILostData> LoadParameters(Stream inputStream, MachiningParams ret)
        {
			return LoadParameters(inputStream, ret, true);
        }

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose(bool disposing) {
		// The handle is released only on an explicit Dispose, not on a finalizer call.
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
