/*
 * Publishes motion as SbMotion events that carry a position vector and a rotation vector. On
 * Dispose it calls DestroyNativeSpaceMouse when disposing is true and FinalizeNativeSpaceMouse
 * otherwise.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public unsafe partial class HijackedSpaceMouse : IDisposable
    {
        public enum ButtonEvent
        {
            TopView = 7,
            LeftView = 8,
            RightView = 9,
            FrontView = 10,
            FitToScreen = 31
        }

        public delegate void SbMotionHandler(Vectord pos, Vectord rot);
        public event SbMotionHandler SbMotion;

        /// <summary>
        /// Copying the handler into a local means the null test and the call use the same delegate.
        /// </summary>
        protected void raise_SbMotion(Vectord pos, Vectord rot)
        {
            SbMotionHandler handler = this.SbMotion;
            if (handler != null)
                handler(pos, rot);
        }

        /// <summary>
        /// Lets code inside the assembly invoke SbMotion directly with the given vectors; when
        /// there are no subscribers, nothing happens.
        /// </summary>
        internal void FireSbMotionEvent(Vectord pos, Vectord rot)
        {
            if (this.SbMotion != null)
                this.SbMotion(pos, rot);
        }

        private mwSpaceMouseEventHandler* m_nativeSpaceMouse;

        #region IDisposable Members...

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The two paths call different routines, so the disposing flag decides which native
            // cleanup runs.
            if (disposing)
            {
                DestroyNativeSpaceMouse();
            }
            else
            {
                FinalizeNativeSpaceMouse();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
