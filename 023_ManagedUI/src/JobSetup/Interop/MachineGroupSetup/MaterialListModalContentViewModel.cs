/*
 * Modal content view model that owns one MaterialListModalViewModel and disposes it before handing
 * the rest of teardown to MaterialModalContentBase.
 */
using ManagedUI.Interop;
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace JobSetup.Interop.MachineGroupSetup
{
    public class MaterialListModalContentViewModel : MaterialModalContentBase
    {
        private MaterialListModalViewModel m_Content;

        private void ReleaseContent()
        {
            MaterialListModalViewModel listModalViewModel = this.m_Content;
            if (listModalViewModel == null)
                return;
            ((IDisposable)listModalViewModel).Dispose();
        }

        /// <summary>
        /// Overrides the base getter, and the base Content property reads TypedContent virtually,
        /// so Content returns this class's own field.
        /// </summary>
        public override MaterialListModalViewModel TypedContent
        {
            get { return this.m_Content; }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseContent();
                }
                finally
                {
                    // The finally makes sure the base still disposes when disposing the content
                    // throws.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
