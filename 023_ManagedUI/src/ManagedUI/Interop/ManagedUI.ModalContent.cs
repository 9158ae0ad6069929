using System;
using System.ComponentModel;
using JobSetup.Interop.MachineGroupSetup;

namespace ManagedUI.Interop
{
    /// <summary>
    /// Represents a base class for modal content of a material modal view model.
    /// </summary>
    public abstract class TypedModalContentViewModel : ModalContentBaseViewModel, System.IDisposable
    {
        /// <summary>
        /// Set on the first managed dispose so that cleanup here runs only once.
        /// </summary>
        private bool m_IsDisposed = false;

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        private void destroyContent()
        {
            if (!m_IsDisposed)
            {
                m_IsDisposed = true;
            }
        }

        #region Members

        /// <summary>
        /// Gets the modal content.
        /// </summary>
        public override System.ComponentModel.INotifyPropertyChanged Content
        {
            // The untyped Content exposes TypedContent, so an override of TypedContent also
            // changes what Content returns.
            get
            {
                return TypedContent;
            }
        }

        #endregion

        /// <summary>
        /// Modal content
        /// </summary>
        public virtual MaterialModalViewModel TypedContent { get; set; }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Own cleanup runs first; the base disposal in finally still runs if it throws.
            if(disposing)
            {
                try
                {
                    destroyContent();
                }
                finally
                {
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
                    base.Dispose(false);
                }
            }
        }
    }
}
