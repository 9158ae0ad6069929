/*
 * Abstract base for modal content that exposes a MaterialListModalViewModel as its Content. It
 * guards its own release with a one-time flag and then defers to ModalContentBaseViewModel.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace ManagedUI.Interop
{
    public abstract class MaterialModalContentBase : ModalContentBaseViewModel, IDisposable
    {
        private bool m_IsDisposed;
        private JobSetup.Interop.MachineGroupSetup.MaterialListModalViewModel m_Content;

        /// <summary>
        /// Runs once: the first disposing call runs FinalizeNative and sets the flag, and later
        /// calls return at once.
        /// </summary>
        private void ReleaseResources()
        {
            if (this.m_IsDisposed)
                return;
            this.FinalizeNative();
            this.m_IsDisposed = true;
        }

        /// <summary>
        /// Empty body, called from both the disposing path and the finalizer path.
        /// </summary>
        private void FinalizeNative()
        {
        }

        public override INotifyPropertyChanged Content
        {
            // Reads TypedContent virtually, so a subclass override of the getter decides what
            // Content returns.
            get { return this.TypedContent; }
        }

        public virtual JobSetup.Interop.MachineGroupSetup.MaterialListModalViewModel TypedContent
        {
            get { return this.m_Content; }
            set { this.m_Content = value; }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    // The finally keeps base teardown running if the release step throws.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.FinalizeNative();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
