using Cnc.JobSetup.MachineGroupSetup.Observable;
using ManagedUI.Interop;

namespace JobSetup.Interop.MachineGroupSetup
{
    /// <summary>
    /// Represents a view model for the material modal content.
    /// </summary>
    public class MaterialModalContentViewModel : ManagedUI.Interop.TypedModalContentViewModel
    {
        /// <summary>
        /// This instance is owned here and disposed along with it.
        /// </summary>
        MaterialModalViewModel m_Content;

        private void destroyValue_Content()
        {
            if (m_Content != null)
            {
                m_Content.Dispose();
            }
        }

        #region Members

        /// <summary>
        /// Gets the modal content.
        /// </summary>
        public override MaterialModalViewModel TypedContent
        {
            // The override has only a getter, so the base setter is not reachable through this
            // type and m_Content is set only from this class.
            get
            {
                return this.m_Content;
            }
        }

        #endregion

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
                    // Content is disposed before the base, so it is released while the base state
                    // still exists.
                    destroyValue_Content();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
