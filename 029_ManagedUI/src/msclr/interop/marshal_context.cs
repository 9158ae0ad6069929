/*
 * Gathers objects in _clean_up_list and, on explicit Dispose, disposes each one that implements
 * IDisposable.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace msclr.interop
{
    internal class marshal_context : IDisposable
    {
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();
        public marshal_context()
        {
        }

        void DisposeCleanUpList()
        {
            IDisposable ob;
            foreach (object o in _clean_up_list)
            {
                // Entries that are not IDisposable are skipped; the others are disposed in
                // head-to-tail list order.
                ob = o as IDisposable;
                if (ob != null)
                {
                    ob.Dispose();
                }
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only explicit disposal touches the entries; with disposing false nothing runs.
            if (disposing)
            {
                DisposeCleanUpList();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
