/*
 * Wraps a native material reference as a view model on top of NativeModelBase. Its own Dispose
 * only sets a local flag and then passes the same disposing value to the base, which runs the
 * destroyers and releases the native handles.
 */
using Cnc.JobSetup.MachineGroupSetup.Observable;
using System.Windows;
using ManagedUI.Interop;

namespace JobSetup.Interop
{
    public class MaterialReferenceViewModel : ManagedUI.Interop.NativeModelBase
    {
        private bool m_IsDisposed = false;

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                try
                {
                    if (!this.m_IsDisposed)
                    {
                        m_IsDisposed = true;
                    }
                }
                finally
                {
                    // The base call sits in finally, so base cleanup runs even if the flag step
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                }
                finally
                {
                    // The shown base does nothing for false, so the finalizer path has no effect
                    // here.
                    base.Dispose(false);
                }
            }
        }
    }
}
