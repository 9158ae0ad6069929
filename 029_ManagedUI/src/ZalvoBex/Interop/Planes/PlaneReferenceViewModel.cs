/*
 * View model for one native plane reference. It adds only a disposed flag on top of
 * NativeModelViewModel and leaves all native teardown to that base. ObservableViewModelCollection
 * disposes these items when it is itself disposed.
 */
#pragma warning disable

namespace ZalvoBex.Interop.Planes
{
    using System;
    using System.ComponentModel.Design;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using global::ManagedUI.Interop;

    public class PlaneReferenceViewModel : global::ManagedUI.Interop.NativeModelViewModel
    {
        private global::System.Boolean m_IsDisposed;

        private void DisposeMembers()
        {
            if (this.m_IsDisposed == false)
            {
                this.m_IsDisposed = true;
            }
        }

        private void ValidateProperties()
        {
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // The flag is set inside try and base.Dispose(true) runs in finally, so the base still
            // releases the native handles if this level throws. A false argument goes straight to
            // the base.
            if (disposing == true)
            {
                try
                {
                    if (m_IsDisposed == false)
                    {
                        m_IsDisposed = true;
                    }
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
