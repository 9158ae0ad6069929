/*
 * Abstract modal content base that exposes a SelectNamedPlaneViewModel both as its typed content
 * and, through the Content override, as a plain INotifyPropertyChanged. Whichever way Dispose is
 * called, this level does its own small step and then always hands off to the base class.
 */
#pragma warning disable

namespace ManagedUI.Interop
{
    using System;
    using System.ComponentModel;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;

    public abstract class SelectNamedPlaneModalContentBase : ModalContentBaseViewModel, global::System.IDisposable
    {
        private global::System.Boolean m_IsDisposed;
        private global::ZalvoBex.Interop.Planes.SelectNamedPlaneViewModel m_TypedContent;

        private void DisposeMembers()
        {
            if (this.m_IsDisposed == false)
            {
                ValidateProperties();
                this.m_IsDisposed = true;
            }
        }

        private void ValidateProperties()
        {
        }

        /// <summary>
        /// Returns through the virtual TypedContent, so an override in a derived class decides what
        /// Content yields.
        /// </summary>
        public override global::System.ComponentModel.INotifyPropertyChanged Content
        {
            get
            {
                return TypedContent;
            }
        }

        public virtual global::ZalvoBex.Interop.Planes.SelectNamedPlaneViewModel TypedContent
        {
            get
            {
                return m_TypedContent;
            }

            // Stores the value without raising PropertyChanged and without disposing the previous
            // value.
            set
            {
                m_TypedContent = value;
            }
        }

        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            // The base Dispose runs in finally with the same flag, so base teardown still happens
            // if this level throws.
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
                try
                {
                    ValidateProperties();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
