/*
 * Three handle types repeat one pattern over different native records: LastExitHandleA over
 * NativeRecord0503, LastExitHandleB over NativeRecord0833 and LastExitHandle over
 * NativeRecord0843. Each treats a null pointer field as disposed, lets Get return the pointer only
 * while it is non-null and otherwise throw ObjectDisposedException, and has Dispose run
 * Dispose(true) before suppressing finalization. They share no base type, so a change to these
 * rules has to be repeated in each class.
 */
using System;
using System.Security;

namespace MeldeRix.detail
{
    public unsafe partial class LastExitHandleA : IDisposable
    {
        private NativeLayouts.NativeRecord0503* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0503* Get()
        {
            // The pointer is read once into a local, so the value that passed the null test is the
            // one returned even if the field changes in between.
            NativeLayouts.NativeRecord0503* temp = m_ppNative;
            if (temp == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            } else {
                return temp;
            }
        }
        
        private void AssertNotDisposed()
        {
            if (m_ppNative == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    public unsafe partial class LastExitHandleB : IDisposable
    {
        private NativeLayouts.NativeRecord0833* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0833* Get()
        {
            // Same single-read guard as LastExitHandleA.Get: a null field means disposed and
            // raises ObjectDisposedException instead of returning null.
            NativeLayouts.NativeRecord0833* temp = m_ppNative;
            if (temp == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            } else {
                return temp;
            }
        }
        
        private void AssertNotDisposed()
        {
            if (m_ppNative == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize follows Dispose(true), so an exception during cleanup leaves
            // finalization registered for the object.
            GC.SuppressFinalize(this);
        }
    }
    
    public unsafe partial class LastExitHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0843* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0843* Get()
        {
            // LastExit reaches its native record through this Get, so every access after disposal
            // ends in ObjectDisposedException rather than a null pointer.
            NativeLayouts.NativeRecord0843* temp = m_ppNative;
            if (temp == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            } else {
                return temp;
            }
        }
        
        private void AssertNotDisposed()
        {
            if (m_ppNative == null) {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
