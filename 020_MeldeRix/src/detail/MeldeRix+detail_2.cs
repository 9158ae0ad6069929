/*
 * Defines five classes that each own one 16-byte native block, created in the constructor through
 * Module1.@new and a Module1 function and freed by ReleaseNative. Each can also own an 8-byte
 * message block holding a GCHandle to "<type name> was not disposed.". Dispose(true) frees that
 * message first, so the release then goes ahead, while reaching ReleaseNative with the message
 * still set throws ApplicationException instead. Get hands out the block and throws
 * ObjectDisposedException once it has been released. The classes differ in their pointer type and
 * in the Module1 functions they call.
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
    /// <summary>
    /// Owns one NativeRecord1052 block for its lifetime. m_ppNative is null both after release and
    /// when the constructor's allocation returned null, and Get treats both cases the same way.
    /// </summary>
    public class NativeSetHolder : IDisposable
    {
        /// <summary>
        /// Holds the value returned by Module1.bsvn or Module1.eguv for the 16-byte block from
        /// Module1.@new. ReleaseNative passes it to Module1.coll, frees it with the same size 16
        /// and sets it to null.
        /// </summary>
        private unsafe NativeRecord1052* m_ppNative;

        /// <summary>
        /// Null when no type name was given or after DisposeManaged; while it is set, ReleaseNative
        /// throws instead of releasing.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// Allocates 16 bytes and, when that succeeds, passes the block with native to Module1.bsvn
        /// and keeps the result. A null allocation leaves m_ppNative null, so every later Get
        /// throws. A non-null type name sets up the not-disposed message.
        /// </summary>
        public unsafe NativeSetHolder(NativeRecord1052* native, string managedTypeName)
        {
            NativeRecord1052* value;
            NativeRecord1052* ptr = (NativeRecord1052*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bsvn(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Same as the pointer constructor, except that native is pinned with fixed only for the
        /// Module1.eguv call, so the ref argument cannot move while that call runs.
        /// </summary>
        public unsafe NativeSetHolder(ref NativeRecord1052 native, string managedTypeName)
        {
            NativeRecord1052* value;
            NativeRecord1052* ptr = (NativeRecord1052*)Module1.@new(16uL);
            if (ptr != null)
            {
                fixed (NativeRecord1052* source = &native)
                {
                    value = Module1.eguv(ptr, source);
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
        /// On the disposing path the message block goes through Module1.bjju, is freed and the
        /// field is cleared before ReleaseNative runs. This is why an explicit Dispose never hits
        /// the throw in ReleaseNative.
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
        /// Checks the message first. If it is still set, the text from Module1.bjjw becomes an
        /// ApplicationException, the message is passed to Module1.bjjv with 1 and cleared, and the
        /// exception is thrown before m_ppNative is touched. Otherwise the block is released, and
        /// once both fields are null a repeated call does nothing.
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
            NativeRecord1052* ptr3 = m_ppNative;
            if (ptr3 != null)
            {
                Module1.coll(ptr3);
                Module1.delete(ptr3, 16uL);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// The holder still frees the returned pointer in ReleaseNative, so callers must not use it
        /// after Dispose.
        /// </summary>
        public unsafe NativeRecord1052* Get()
        {
            NativeRecord1052* result = m_ppNative;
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
        /// For managedTypeName "GeoLib" this allocates 8 bytes and stores in them a GCHandle to
        /// "GeoLib was not disposed.", which keeps that string alive until the handle is freed. A
        /// null name allocates nothing and returns null, and a null allocation also returns null.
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
                        // The handle value is written as a 64-bit integer, filling the whole
                        // 8-byte block.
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
                    // completed is false only when an exception escaped before the return, and in that
                    // case the block is deleted here.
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
            // With disposing true the message is freed before releasing. With disposing false the
            // call goes straight to ReleaseNative, so a holder built with a type name throws there
            // instead of releasing.
            if (disposing)
            {
                DisposeManaged();
                return;
            }
            ReleaseNative();
        }

        /// <summary>
        /// Calling Dispose twice is harmless, because the second run finds both fields null and
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Builds the holder with no message, so its ReleaseNative never takes the throwing branch
        /// and Dispose(false) releases the block directly.
        /// </summary>
        public unsafe NativeSetHolder(NativeRecord1052* native)
        {
            NativeRecord1052* value;
            NativeRecord1052* ptr = (NativeRecord1052*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bsvn(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Same lifecycle as NativeSetHolder, around a NativeBlock0644 block that Module1.bsma or
    /// Module1.eguu fills and Module1.colk releases.
    /// </summary>
    public class NativeTableHolder2 : IDisposable
    {
        /// <summary>
        /// Non-null from a successful construction until ReleaseNative frees it with
        /// Module1.delete, using size 16 to match the allocation.
        /// </summary>
        private unsafe NativeBlock0644* m_ppNative;

        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// If Module1.@new returns null, Module1.bsma is not called, and the holder starts out
        /// disposed as far as Get is concerned.
        /// </summary>
        public unsafe NativeTableHolder2(NativeBlock0644* native, string managedTypeName)
        {
            NativeBlock0644* value;
            NativeBlock0644* ptr = (NativeBlock0644*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bsma(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// native is pinned only while Module1.eguu runs; after the fixed block the struct may move
        /// again.
        /// </summary>
        public unsafe NativeTableHolder2(ref NativeBlock0644 native, string managedTypeName)
        {
            NativeBlock0644* value;
            NativeBlock0644* ptr = (NativeBlock0644*)Module1.@new(16uL);
            if (ptr != null)
            {
                fixed (NativeBlock0644* source = &native)
                {
                    value = Module1.eguu(ptr, source);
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
        /// Clearing the message before ReleaseNative is what separates an orderly Dispose from the
        /// throwing path.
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
        /// The throw leaves m_ppNative set, so a holder that throws here still holds its block. A
        /// later call finds the message cleared and releases the block.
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
            NativeBlock0644* ptr3 = m_ppNative;
            if (ptr3 != null)
            {
                Module1.colk(ptr3);
                Module1.delete(ptr3, 16uL);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Throws ObjectDisposedException both after Dispose and when the constructor could not
        /// allocate.
        /// </summary>
        public unsafe NativeBlock0644* Get()
        {
            NativeBlock0644* result = m_ppNative;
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
        /// Returns null for a null name or a failed allocation, so either case gives a holder whose
        /// ReleaseNative never takes the ApplicationException branch.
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
                    // Deletes the block only if an exception prevented completed from being set.
                    if (!completed)
                    {
                        Module1.delete(ptr, 8uL);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// disposing false skips the message cleanup, which is what makes ReleaseNative throw for a
        /// named holder.
        /// </summary>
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unnamed constructor: the message field is null from the start.
        /// </summary>
        public unsafe NativeTableHolder2(NativeBlock0644* native)
        {
            NativeBlock0644* value;
            NativeBlock0644* ptr = (NativeBlock0644*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bsma(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Owns one Record16Item024 block, filled by Module1.bsln or Module1.egut and released through
    /// Module1.colj, with the same Dispose rules as the other holders here.
    /// </summary>
    public class NativeKeyHolder : IDisposable
    {
        private unsafe Record16Item024* m_ppNative;

        /// <summary>
        /// Holds the 8-byte block from MakeNotDisposedErrorMessage; DisposeManaged passes it to
        /// Module1.bjju before freeing it.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// A null managedTypeName gives the same result as the one-argument constructor: no
        /// message, so no ApplicationException on release.
        /// </summary>
        public unsafe NativeKeyHolder(Record16Item024* native, string managedTypeName)
        {
            Record16Item024* value;
            Record16Item024* ptr = (Record16Item024*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bsln(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Only the address of native is passed, and it is pinned for the duration of Module1.egut.
        /// </summary>
        public unsafe NativeKeyHolder(ref Record16Item024 native, string managedTypeName)
        {
            Record16Item024* value;
            Record16Item024* ptr = (Record16Item024*)Module1.@new(16uL);
            if (ptr != null)
            {
                fixed (Record16Item024* source = &native)
                {
                    value = Module1.egut(ptr, source);
                }
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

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
        /// Order matters here: the message check comes first, so while a message exists the native
        /// block is never passed to Module1.colj.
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
            Record16Item024* ptr3 = m_ppNative;
            if (ptr3 != null)
            {
                Module1.colj(ptr3);
                Module1.delete(ptr3, 16uL);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Reads the field once into result, so the null check and the returned value refer to the
        /// same pointer.
        /// </summary>
        public unsafe Record16Item024* Get()
        {
            Record16Item024* result = m_ppNative;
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
        /// For managedTypeName "Key" the result is a block whose first 8 bytes hold a handle to
        /// "Key was not disposed."; ReleaseNative builds its exception message from this block
        /// through Module1.bjjw.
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
                    // Only runs when an exception skipped setting completed, so the freshly allocated
                    // block is returned.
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
        /// GC.SuppressFinalize runs only after Dispose(true) returns, so it is skipped if
        /// Dispose(true) throws.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Leaves m_notDisposedErrorMessage null, so only the native block is owned.
        /// </summary>
        public unsafe NativeKeyHolder(Record16Item024* native)
        {
            Record16Item024* value;
            Record16Item024* ptr = (Record16Item024*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bsln(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Owns one Record16Item002 block: Module1.bxga or Module1.egus fills it, Module1.coli releases
    /// it, and the message block works as in the other holders.
    /// </summary>
    public class NativeCurveHolder : IDisposable
    {
        /// <summary>
        /// Each holder owns its own 16-byte block, even when two holders are built from the same
        /// native pointer, since every constructor allocates anew.
        /// </summary>
        private unsafe Record16Item002* m_ppNative;

        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// For example, new NativeCurveHolder(p, "Curve") allocates a 16-byte block, calls
        /// Module1.bxga with it and p, and sets up the message "Curve was not disposed.".
        /// </summary>
        public unsafe NativeCurveHolder(Record16Item002* native, string managedTypeName)
        {
            Record16Item002* value;
            Record16Item002* ptr = (Record16Item002*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bxga(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// The fixed statement keeps native still only for the Module1.egus call.
        /// </summary>
        public unsafe NativeCurveHolder(ref Record16Item002 native, string managedTypeName)
        {
            Record16Item002* value;
            Record16Item002* ptr = (Record16Item002*)Module1.@new(16uL);
            if (ptr != null)
            {
                fixed (Record16Item002* source = &native)
                {
                    value = Module1.egus(ptr, source);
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
        /// Module1.bjju receives the message before Module1.delete frees its 8 bytes; the field is
        /// cleared even when it was already null.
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
        /// A named holder that reaches this without DisposeManaged throws once. Because the message
        /// is cleared before the throw, the next call goes on to release the block.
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
            Record16Item002* ptr3 = m_ppNative;
            if (ptr3 != null)
            {
                Module1.coli(ptr3);
                Module1.delete(ptr3, 16uL);
            }
            m_ppNative = null;
        }

        public unsafe Record16Item002* Get()
        {
            Record16Item002* result = m_ppNative;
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
                        // GCHandle.Alloc makes a normal handle, so the string stays reachable for
                        // as long as the handle exists.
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
                    // completed stays false only if an exception escaped, and then the block is freed.
                    if (!completed)
                    {
                        Module1.delete(ptr, 8uL);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Both branches reach ReleaseNative; they differ only in whether the message is cleared
        /// first.
        /// </summary>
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

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unnamed construction through Module1.bxga, with no message block.
        /// </summary>
        public unsafe NativeCurveHolder(Record16Item002* native)
        {
            Record16Item002* value;
            Record16Item002* ptr = (Record16Item002*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bxga(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = null;
        }
    }

    /// <summary>
    /// Owns one Record16Item021 block, created through Module1.bslo or Module1.egur and released
    /// through Module1.colh, under the same two-step disposal as its siblings.
    /// </summary>
    public class NativeSurfaceHolder2 : IDisposable
    {
        private unsafe Record16Item021* m_ppNative;

        /// <summary>
        /// When set, this pointer is the first thing ReleaseNative checks, ahead of m_ppNative.
        /// </summary>
        private unsafe global::NativeErrorMessage* m_notDisposedErrorMessage;

        /// <summary>
        /// The block comes from a 16-byte allocation, and m_ppNative is assigned the value
        /// Module1.bslo returns, not the allocation pointer itself.
        /// </summary>
        public unsafe NativeSurfaceHolder2(Record16Item021* native, string managedTypeName)
        {
            Record16Item021* value;
            Record16Item021* ptr = (Record16Item021*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bslo(ptr, native);
            }
            else
            {
                value = null;
            }
            m_ppNative = value;
            m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
        }

        /// <summary>
        /// Passes the pinned address of the caller's struct to Module1.egur, together with the new
        /// 16-byte block.
        /// </summary>
        public unsafe NativeSurfaceHolder2(ref Record16Item021 native, string managedTypeName)
        {
            Record16Item021* value;
            Record16Item021* ptr = (Record16Item021*)Module1.@new(16uL);
            if (ptr != null)
            {
                fixed (Record16Item021* source = &native)
                {
                    value = Module1.egur(ptr, source);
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
        /// After this runs both fields are null, so Get throws and another Dispose does nothing.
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
        /// Throws ApplicationException while the not-disposed message is still present. Otherwise
        /// it passes m_ppNative to Module1.colh and frees the 16 bytes, skipping both when the
        /// pointer is already null.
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
            Record16Item021* ptr3 = m_ppNative;
            if (ptr3 != null)
            {
                Module1.colh(ptr3);
                Module1.delete(ptr3, 16uL);
            }
            m_ppNative = null;
        }

        /// <summary>
        /// Callers receive a pointer that the holder still frees, so it must not be kept past
        /// Dispose.
        /// </summary>
        public unsafe Record16Item021* Get()
        {
            Record16Item021* result = m_ppNative;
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
        /// Size 8 matches the single 64-bit handle value stored in the block, and the same size is
        /// passed to Module1.delete when the block is freed.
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
                    // Frees the block when an exception kept completed false.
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
        /// Public entry point for deterministic release; it always takes the disposing path.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Like the named pointer constructor, but with m_notDisposedErrorMessage left null.
        /// </summary>
        public unsafe NativeSurfaceHolder2(Record16Item021* native)
        {
            Record16Item021* value;
            Record16Item021* ptr = (Record16Item021*)Module1.@new(16uL);
            if (ptr != null)
            {
                value = Module1.bslo(ptr, native);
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
