using System;
using System.Threading;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;



namespace MeldeRix
{
    /// <summary>
    /// A wrapper around the mutex for thread synchronization
    /// </summary>
    public class MutexWrapper : System.IDisposable
    {
        private System.Threading.Mutex m_mutex;
        private GCHandle m_lockHandle;
        private GCHandle m_unlockHandle;

        protected delegate void MyDelegate();

        /// <summary>
        /// Creates the mutex and keeps the Lock and Unlock delegates alive through GC handles, so
        /// native code can call them until Dispose frees the handles.
        /// </summary>
        public MutexWrapper()
        {
            m_mutex = new System.Threading.Mutex();
            m_lockHandle = GCHandle.Alloc(new MyDelegate(Lock));
            m_unlockHandle = GCHandle.Alloc(new MyDelegate(Unlock));
        }

        /// <summary>
        /// GCHandle.Free throws if a handle was never allocated or has already been freed, so
        /// disposing twice throws.
        /// </summary>
        void ReleaseBackends()
        {
            m_lockHandle.Free();
            m_unlockHandle.Free();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both paths free the GC handles, because pinned handles would otherwise keep their
            // targets alive.
            if (disposing)
            {
                // Free managed resources.
                ReleaseBackends();
            }
            else
            {
                // free native resources,
                ReleaseBackends();
            }
        }

        /// <summary>
        /// Finalizes an instance of the MutexWrapper class.
        /// </summary>
        ~MutexWrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Deterministically frees the unmanaged resources.
        /// see more info at https://msdn.microsoft.com/en-us/library/fs2xkftw.aspx
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Locks the mutex.
        /// </summary>
        public void Lock()
        {
            // Locks on this object's monitor rather than on m_mutex, so the lock is reentrant and
            // bound to a thread, and it also contends with any outside lock(this).
            Monitor.Enter(this);
        }

        /// <summary>
        /// Unlocks the mutex.
        /// </summary>
        public void Unlock()
        {
            // Must be called on the thread that called Lock, otherwise Monitor throws
            // SynchronizationLockException.
            Monitor.Exit(this);
        }
    }
}
