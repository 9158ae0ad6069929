/*
 * Wraps one NativeRecord0152 block in a 16-byte allocation owned by the holder, which GeoLib keeps
 * as m_native. Construction fills the block through Module1.bzqw or Module1.eguw and may add a
 * not-disposed message. Dispose(true) frees that message and then releases the block through
 * Module1.colm, while ReleaseNative reached with the message still set throws ApplicationException
 * instead. Get returns the block until it has been released.
 */
using MeldeRix;
using NativeLayouts;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
namespace MeldeRix.detail
{
    public class NativeHolder2 : IDisposable
    {
        /// <summary>
        /// Null after ReleaseNative or when the 16-byte allocation failed; in either case Get
        /// throws ObjectDisposedException.
        /// </summary>
        private unsafe NativeRecord0152* m_ppNative;

        /// <summary>
        /// Non-null only for a holder built with a type name, until DisposeManaged or a throwing
        /// ReleaseNative clears it.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// Allocates 16 bytes, passes them and native to Module1.bzqw, and keeps the returned
        /// pointer; a null name leaves the message null.
        /// </summary>
        public unsafe NativeHolder2(NativeRecord0152* native, string managedTypeName)
        {
            NativeRecord0152* value;
            NativeRecord0152* ptr = (NativeRecord0152*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bzqw(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// native is pinned with fixed only while Module1.eguw runs.
        /// </summary>
        public unsafe NativeHolder2(ref NativeRecord0152 native, string managedTypeName)
        {
            NativeRecord0152* value;
            NativeRecord0152* ptr = (NativeRecord0152*)Module1.@new(16uL);
            if (ptr != null)
            {
                fixed (NativeRecord0152* source = &native)
                {
                    value = Module1.eguw(ptr, source);
                }
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Clears the message first, so the following ReleaseNative releases the block rather than
        /// throwing.
        /// </summary>
        private unsafe void DisposeManaged()
        {
            global::NativeErrorMessage* ptr = m_notDisposedErrorMessage;
            if (ptr != null)
            {
                Module1.bjju(ptr);
                Module1.delete(ptr, 8uL);
            }
            m_notDisposedErrorMessage = null;
            ReleaseNative();
        }

        /// <summary>
        /// On the throwing path, a holder built with "GeoLib" that reaches here through
        /// Dispose(false) hands its message to Module1.bjjv with 1 and clears it. It then throws an
        /// ApplicationException whose text comes from Module1.bjjw, and m_ppNative stays set until
        /// a later call.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            global::NativeErrorMessage* ptr = m_notDisposedErrorMessage;
            if (ptr != null)
            {
                ApplicationException ex = new ApplicationException(Module1.bjjw(ptr));
                global::NativeErrorMessage* ptr2 = m_notDisposedErrorMessage;
                if (ptr2 != null)
                {
                    Module1.bjjv(ptr2, 1u);
                }
                m_notDisposedErrorMessage = null;
                throw ex;
            }
            NativeRecord0152* ptr3 = m_ppNative;
            if (ptr3 != null)
            {
                Module1.colm(ptr3);
                Module1.delete(ptr3, 16uL);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Returns the block that the holder still owns and will free on Dispose.
        /// </summary>
        public unsafe NativeRecord0152* Get()
        {
            NativeRecord0152* result = m_ppNative;
            if (result == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return result;
        }

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        /// <summary>
        /// Returns null when managedTypeName is null or Module1.@new returns null; otherwise it
        /// returns an 8-byte block holding the GCHandle for "&lt;name&gt; was not disposed.".
        /// </summary>
        private unsafe static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
        {
            global::NativeErrorMessage* result;
            if (managedTypeName == null)
            {
                result = null;
            }
            else
            {
                global::NativeErrorMessage* ptr = (global::NativeErrorMessage*)Module1.@new(8uL);
                bool completed = false;
                try
                {
                    if (ptr != null)
                    {
                        IntPtr value = (IntPtr)GCHandle.Alloc(managedTypeName + " was not disposed.");
                        *(long*)ptr = (long)value;
                        completed = true;
                        result = ptr;
                        return result;
                    }
                    result = null;
                    completed = true;
                    return result;
                }
                finally
                {
                    // Reached only when an exception left completed false, so the block is not leaked
                    // if building the string or allocating the handle fails.
                    if (!completed)
                    {
                        Module1.delete(ptr, 8uL);
                    }
                }
            }
            return result;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
                return;
            }
            ReleaseNative();
        }

        /// <summary>
        /// GeoLib's Dispose(true) reaches this method through m_native.Dispose(), so disposing a
        /// GeoLib frees the block without the throw.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unnamed variant: no message is created, so this holder's ReleaseNative never takes its
        /// throwing branch.
        /// </summary>
        public unsafe NativeHolder2(NativeRecord0152* native)
        {
            NativeRecord0152* value;
            NativeRecord0152* ptr = (NativeRecord0152*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bzqw(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = null;
        }
    }
}
