/*
 * Owns a smart-measure handle and a machine tree view handle, and disposes both together. The
 * try/finally makes the tree view handle dispose even if disposing the smart-measure handle
 * throws.
 */
using System;
using System.Runtime.ExceptionServices;

namespace MeldeRix
{
    /// <summary>
    /// An internal member for the purpose of CNCSIM simulation framework. Don't use it in your code.
    /// </summary>
    internal partial class CNCSimSmartMeasureAccess : ISmartMeasureAccess, IDisposable
    {
        private readonly MachineTreeViewHandle m_machineTreeViewModel;
        private readonly SmartMeasureHandle m_smartMeasure;

        public void ResetMeasureState()
        {
        }
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // When disposing is false nothing runs here, because each handle has its own finalizer
            // that frees its native block.
            if (disposing)
            {
                try
                {
                    m_smartMeasure.Dispose();
                }
                finally
                {
                    m_machineTreeViewModel.Dispose();
                }
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
