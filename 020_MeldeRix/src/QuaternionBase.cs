/*
 * Quaternion base over a native handle, giving tolerant equality, invariant-culture text, a
 * normalized copy and disposal.
 */
using System;
using System.Globalization;

namespace MeldeRix
{
    public partial class QuaternionBase : IDisposable
    {
        private protected readonly MeldeRix.detail.QuaternionHandle m_native;

        public override bool Equals(object obj)
        {
            // A null argument or one that is not a QuaternionBase fails the cast and yields false;
            // otherwise components are compared within 1e-06.
            QuaternionBase other = obj as QuaternionBase;
            if (other == null)
            {
                return false;
            }
            return Equals(other, 1e-06f);
        }

        public override string ToString()
        {
            // Invariant culture keeps a dot as the separator, and 0.### shows at most three
            // decimals, so 0.70710677 prints as 0.707.
            string text = string.Format(CultureInfo.InvariantCulture, "X: {0:0.###}, Y: {1:0.###}, Z: {2:0.###}, W: {3:0.###}", X, Y, Z, W);
            GC.KeepAlive(this);
            return text;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        public Quaternion Normalized()
        {
            // The copy is normalized, so this quaternion stays unchanged.
            Quaternion normalized = new Quaternion(this);
            normalized.Normalize();
            GC.KeepAlive(this);
            return normalized;
        }

        public bool Equals(QuaternionBase other)
        {
            return Equals(other, 1e-06f);
        }
    }
}
