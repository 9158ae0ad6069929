using System;
using System.Runtime.InteropServices;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class ElementNative : global::System.IDisposable
    {
        /// <summary>
        /// Null marks the disposed state; Get and AssertNotDisposed throw ObjectDisposedException
        /// on it.
        /// </summary>
        private unsafe global::NativeLayouts.ElementPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.ElementPtr* Get()
        {
            // Read once, so the pointer that passed the check is the one returned.
            global::NativeLayouts.ElementPtr* p = m_ppNative;
            if (p == null)
            {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
            return p;
        }
        private unsafe void AssertNotDisposed()
        {
            if (m_ppNative == null)
            {
                throw new global::System.ObjectDisposedException("Cannot access disposed object.");
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace MeldeRix.Sequence
{
#if MELDERIX_LEFT_OUT // Element left out: The type or namespace name 'Handle' does not exist in the namespace 'MeldeRix.Sequence' (are you missing an assembly reference?)
    [Obsolete("This API is experimental. It might be changed or removed.")]
    public partial class Element : global::System.IDisposable
    {
        private unsafe byte* m_data;
        private ulong m_size;

        /// <summary>
        /// Readonly: fixed at construction, so the element never switches to another native holder.
        /// </summary>
        private protected readonly global::MeldeRix.detail.ElementNative m_native;

        /// <summary>
        /// Nullable handle types return Nullable&lt;T&gt;. The handle's static type picks the
        /// overload at compile time, so passing a plain Handle.Double calls the bare overload and
        /// returns a double with no null state.
        /// </summary>
        public global::System.Nullable<bool> Get(global::MeldeRix.Sequence.Handle.NullableBoolean handle)
        {
            return GetNullableBoolean(handle);
        }

        public global::System.Nullable<double> Get(global::MeldeRix.Sequence.Handle.NullableDouble handle)
        {
            return GetNullableDouble(handle);
        }

        public global::System.Nullable<float> Get(global::MeldeRix.Sequence.Handle.NullableSingle handle)
        {
            return GetNullableSingle(handle);
        }

        public global::System.Nullable<ulong> Get(global::MeldeRix.Sequence.Handle.NullableUInt64 handle)
        {
            return GetNullableUInt64(handle);
        }

        public global::System.Nullable<long> Get(global::MeldeRix.Sequence.Handle.NullableInt64 handle)
        {
            return GetNullableInt64(handle);
        }

        public global::System.Nullable<uint> Get(global::MeldeRix.Sequence.Handle.NullableUInt32 handle)
        {
            return GetNullableUInt32(handle);
        }

        public global::System.Nullable<int> Get(global::MeldeRix.Sequence.Handle.NullableInt32 handle)
        {
            return GetNullableInt32(handle);
        }

        public global::System.Nullable<ushort> Get(global::MeldeRix.Sequence.Handle.NullableUInt16 handle)
        {
            return GetNullableUInt16(handle);
        }

        public global::System.Nullable<short> Get(global::MeldeRix.Sequence.Handle.NullableInt16 handle)
        {
            return GetNullableInt16(handle);
        }

        /// <summary>
        /// The bare overloads from here on return the value type directly; U1 marshals this bool as
        /// one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Get(global::MeldeRix.Sequence.Handle.Boolean handle)
        {
            return GetBoolean(handle);
        }

        public double Get(global::MeldeRix.Sequence.Handle.Double handle)
        {
            return GetDouble(handle);
        }

        /// <summary>
        /// Single handles yield a float; any widening to double happens only at the caller's
        /// assignment.
        /// </summary>
        public float Get(global::MeldeRix.Sequence.Handle.Single handle)
        {
            return GetSingle(handle);
        }

        public ulong Get(global::MeldeRix.Sequence.Handle.UInt64 handle)
        {
            return GetUInt64(handle);
        }

        public long Get(global::MeldeRix.Sequence.Handle.Int64 handle)
        {
            return GetInt64(handle);
        }

        public uint Get(global::MeldeRix.Sequence.Handle.UInt32 handle)
        {
            return GetUInt32(handle);
        }

        public int Get(global::MeldeRix.Sequence.Handle.Int32 handle)
        {
            return GetInt32(handle);
        }

        public ushort Get(global::MeldeRix.Sequence.Handle.UInt16 handle)
        {
            return GetUInt16(handle);
        }

        public short Get(global::MeldeRix.Sequence.Handle.Int16 handle)
        {
            return GetInt16(handle);
        }

        public void ResetElement()
        {
        }

        public void Dispose()
        {
            // Dispose(true) comes first; if it throws, SuppressFinalize is skipped and
            // finalization stays registered.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            // Keeps this element reachable until Dispose returns.
            global::System.GC.KeepAlive(this);
        }
    }
#endif
}
