/*
 * Keeps native copies of managed data alive and frees them together. Each node type owns one
 * native allocation and releases it on Dispose. marshal_context keeps objects in a list and, when
 * it is disposed, disposes every entry that implements IDisposable.
 */
namespace msclr.interop {
    using System;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal class context_node_base
    {
        public static bool _Needs_Context = true;

        public context_node_base()
        {
        }
    }

    internal class PinnedPointerHandle : context_node_base, IDisposable
    {
        // Fields
        private unsafe sbyte* _ptr;

        // Methods
        private unsafe void ReleasePointer()
        {
            // Frees the buffer through DeleteBuffer; only the non-disposing branch of Dispose uses
            // this.
            NativeMethods.DeleteBuffer((void*)this._ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose(bool disposing)
        {
            // Both branches free the same buffer; the finalizer-style branch goes through
            // ReleasePointer; the pointer is cleared afterwards so a second Dispose call does not
            // free it again.
            if (disposing)
            {
                NativeMethods.DeleteBuffer((void*)this._ptr);
            }
            else
            {
                this.ReleasePointer();
            }
            this._ptr = null;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    internal class UnmanagedStringHandle : context_node_base, IDisposable
    {
        // Fields
        private IntPtr _ip;

        // Methods
        public unsafe UnmanagedStringHandle(char** _to_object, string _from_object)
        {
            // Copies the string into global memory as null-terminated UTF-16 and writes that
            // address into the caller's slot. The caller's pointer is valid only until this handle
            // is disposed, and a null string yields a zero pointer.
            this._ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)this._ip.ToPointer();
        }

        private void CleanupUnManagedResources()
        {
            // Zero means nothing was allocated or the memory was already freed, so repeated
            // Dispose calls do nothing.
            if (this._ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(this._ip);
                this._ip = IntPtr.Zero;
            }
            return;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Frees the memory whether or not disposing is true.
            this.CleanupUnManagedResources();
            return;
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            return;
        }
    }

    internal class marshal_context : IDisposable
    {
        // Fields
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        // Methods
        public marshal_context()
        {
        }

        /// <summary>
        /// Disposes entries front to back and skips anything that is not IDisposable. The list is
        /// not emptied, so disposing the context twice disposes each entry twice;
        /// UnmanagedStringHandle tolerates this because it zeroes its pointer.
        /// </summary>
        private void CleanupItems()
        {
            IDisposable disposable;
            LinkedList<object>.Enumerator enumerator = this._clean_up_list.GetEnumerator();
            if (enumerator.MoveNext())
            {
                do
                {
                    disposable = enumerator.Current as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
                while (enumerator.MoveNext());
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit path disposes entries; with disposing false nothing is released
            // here.
            if (disposing)
            {
                this.CleanupItems();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            return;
        }
    }
}
