/*
 * Three handle types repeat one pattern over different native records: ImpellerAuxHandle over
 * NativeRecord0313, ImpellerAuxTwoHandle over NativeRecord0323 and ImpellerCutHandle over
 * NativeRecord0333. In each, a null pointer field marks the disposed state, Get returns the
 * pointer or throws ObjectDisposedException, and Dispose runs Dispose(true) and then suppresses
 * finalization. A change to the access or cleanup rules has to be made in all three, since they
 * share no base type.
 */
using System;
using System.Security;

namespace MeldeRix.detail
{
    public unsafe partial class ImpellerAuxHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0313* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0313* Get()
        {
            // The pointer is read once into a local, so the value that passed the null test is the
            // one returned even if the field changes in between.
            NativeLayouts.NativeRecord0313* temp = m_ppNative;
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
    
    public unsafe partial class ImpellerAuxTwoHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0323* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0323* Get()
        {
            // Same single-read guard as ImpellerAuxHandle.Get: a null field means disposed and
            // raises ObjectDisposedException instead of returning null.
            NativeLayouts.NativeRecord0323* temp = m_ppNative;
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
            // SuppressFinalize follows Dispose(true), so an exception during cleanup leaves
            // finalization registered for the object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    
    public unsafe partial class ImpellerCutHandle : IDisposable
    {
        private NativeLayouts.NativeRecord0333* m_ppNative;
        private NativeErrorMessage* m_notDisposedErrorMessage;
        
        public NativeLayouts.NativeRecord0333* Get()
        {
            // ImpellerCutParams reaches its native record through this Get, so every access after
            // disposal ends in ObjectDisposedException rather than a null pointer.
            NativeLayouts.NativeRecord0333* temp = m_ppNative;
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
