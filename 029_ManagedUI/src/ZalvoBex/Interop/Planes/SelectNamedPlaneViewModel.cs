/*
 * Named-plane selection view model that owns its NamedPlanes collection, so replacing the
 * collection disposes the old one. The setter also registers itself in the base destroyer list.
 * When the base DisposeMembers runs, it therefore sets NamedPlanes to null, which disposes the
 * current collection.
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

    public class SelectNamedPlaneViewModel : global::ManagedUI.Interop.SelectNamedPlaneViewModelBase
    {
        private global::System.Boolean m_IsDisposed;
        private global::ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection m_NamedPlanes;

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

        public global::ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection NamedPlanes
        {
            get
            {
                return m_NamedPlanes;
            }

            private set
            {
                // Each non-null assignment adds one destroyer. Example: assigning A and then B
                // registers two. At disposal the first null call stores null, raises NamedPlanes
                // and disposes B, and the second finds null equal to null and does nothing.
                if (value != null)
                {
                    RegisterPropertyDestroyer(new global::System.Action<global::ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection>(newValue => this.NamedPlanes = newValue));
                }
                global::ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection oldValue;
                global::ZalvoBex.Interop.Planes.PlaneReferenceViewModelCollection previousValue = m_NamedPlanes;
                // Comparison is by reference, so assigning the same instance again neither raises
                // the event nor disposes the collection.
                if ((object)previousValue != value)
                {
                    oldValue = previousValue;
                    m_NamedPlanes = value;
                    // Listeners are notified while the old collection is still undisposed.
                    RaisePropertyChanged("NamedPlanes");
                    if (oldValue != null)
                    {
                        ((global::System.IDisposable)(oldValue)).Dispose();
                    }
                }
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // The flag is set first and base.Dispose(true) runs in finally, so the inherited
            // destroyers and native handles are still released if this level throws.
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
