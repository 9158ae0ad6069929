/*
 * Owns a pointer to a native misc.eth object and releases it on disposal. op_Assign passes the
 * held pointer and a new one to Module1.ahac. ReleaseNative passes the held pointer to
 * Module1.agzm and then deletes it with a size of 16.
 */
using MeldeRix;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public unsafe class NativeToolHandle : IDisposable
    {
        private unsafe misc.eth* p;
        public unsafe VerifierUtil.Measure.Tool* Reference { get; }

        [SpecialName]
        public unsafe NativeToolHandle op_Assign(misc.eth* ptr)
        {
            // The field is handed over as it is, so Module1.ahac receives null if the handle was
            // already released.
            Module1.ahac(p, ptr);
            return this;
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            // The pointer is read into a local so that the release calls and the null check all
            // work on the same value.
            misc.eth* _p = p;
            if (_p != null)
            {
                Module1.agzm(_p);
                Module1.delete(_p, 16);
            }
            // Clearing the field makes a second Dispose or ReleaseNative call skip the native
            // calls.
            p = null;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Both branches release the native object, so memory is freed whether the call
                // comes from Dispose or with disposing false.
                ReleaseNative();
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
