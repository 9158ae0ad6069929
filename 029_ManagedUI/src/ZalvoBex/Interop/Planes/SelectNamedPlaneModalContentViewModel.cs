/*
 * Concrete modal content for named-plane selection that owns its SelectNamedPlaneViewModel.
 * Disposing the modal disposes that content first and then runs the base teardown.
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
    using global::System.Windows.Input;
    using global::ManagedUI.Interop;

    public class SelectNamedPlaneModalContentViewModel : global::ManagedUI.Interop.SelectNamedPlaneModalContentBase
    {
        /// <summary>
        /// This field hides the base class storage. The base TypedContent setter writes the base
        /// field, and this override's getter reads that value from the base class.
        /// </summary>
        private global::ZalvoBex.Interop.Planes.SelectNamedPlaneViewModel m_TypedContent;

        /// <summary>
        /// Only the getter is overridden. Assignments still go through the inherited setter, and
        /// the base Content property reaches this getter through the virtual call.
        /// </summary>
        public override global::ZalvoBex.Interop.Planes.SelectNamedPlaneViewModel TypedContent
        {
            get
            {
                return base.TypedContent;
            }
        }

        private void DisposeMembers()
        {
            // A null content is skipped, so disposing a modal that never received content does
            // nothing at this level.
            global::ZalvoBex.Interop.Planes.SelectNamedPlaneViewModel content = TypedContent;
            if (content != null)
            {
                ((global::System.IDisposable)(content)).Dispose();
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // The content is released before base.Dispose(true), which runs in finally. A false
            // argument leaves the content alone and only forwards to the base.
            if (disposing == true)
            {
                try
                {
                    DisposeMembers();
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
