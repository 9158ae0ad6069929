/*
 * Defines three handle classes, ProcessParamsHandle, LayerDataHandle and
 * WeldingBasedTpCalcParamsHandle, each wrapping its own raw NativeLayouts pointer. In each, a null
 * pointer marks the disposed state: Get returns the pointer or throws ObjectDisposedException, and
 * AssertNotDisposed makes the same check without returning anything. The classes share no fields.
 */
using System;

namespace MeldeRix.detail
{

    public partial class ProcessParamsHandle : IDisposable
    {
        public unsafe NativeLayouts.Block1292* Get()
        {
            // Reads the field once so the value tested is the value returned.
            NativeLayouts.Block1292* r = m_ppNative;
            if (r == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return r;
        }

        /// <summary>
        /// Null here means this ProcessParamsHandle is disposed.
        /// </summary>
        private unsafe NativeLayouts.Block1292* m_ppNative;

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    public partial class LayerDataHandle : IDisposable
    {
        /// <summary>
        /// Returns a non-null NativeLayouts.Block1302 pointer or throws; callers need an unsafe
        /// context.
        /// </summary>
        public unsafe NativeLayouts.Block1302* Get()
        {
            NativeLayouts.Block1302* r = m_ppNative;
            if (r == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return r;
        }

        private unsafe NativeLayouts.Block1302* m_ppNative;

        private unsafe void AssertNotDisposed()
        {
            // Throws on a null pointer; otherwise does nothing.
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    public partial class WeldingBasedTpCalcParamsHandle : IDisposable
    {
        /// <summary>
        /// Same null test as the other two handles, on a NativeLayouts.Block1312 pointer.
        /// </summary>
        public unsafe NativeLayouts.Block1312* Get()
        {
            NativeLayouts.Block1312* r = m_ppNative;
            if (r == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
            return r;
        }

        private unsafe NativeLayouts.Block1312* m_ppNative;

        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new ObjectDisposedException("Cannot access disposed object.");
            }
        }

        private unsafe NativeBlock123* m_notDisposedErrorMessage;

        public void Dispose()
        {
            Dispose(true);
            // Runs after Dispose(true), so a throw there leaves a finalizer able to run.
            System.GC.SuppressFinalize(this);
            // Keeps the handle reachable until Dispose returns.
            System.GC.KeepAlive(this);
        }
    }

}
