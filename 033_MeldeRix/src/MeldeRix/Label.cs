/*
 * Holds a label's bounding box, text, type and a MeasurementHandle, and disposes that handle only
 * on the disposing path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace MeldeRix
{
    public class Label : IDisposable
    {
        public void Reset()
        {
        }

        public unsafe void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false this returns at once, so Measurement is released only through
            // an explicit Dispose call.
            if (!disposing)
            {
                return;
            }

            this.Measurement.Dispose();
        }

        public BoundingBoxf2D BoundingBox;
        public string Text;
        public LabelType Type;
        public readonly MeasurementHandle Measurement;
        private SimulationPosition m_simulationPosition;
    }
}
