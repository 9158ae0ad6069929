using System;
using System.Runtime.InteropServices;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.detail
{
    public partial class SchemaNative : global::System.IDisposable
    {
        /// <summary>
        /// Null once disposed; Get and AssertNotDisposed throw ObjectDisposedException rather than
        /// use it.
        /// </summary>
        private unsafe global::NativeLayouts.SchemaPtr* m_ppNative;
        private void Release()
        {
            ReleaseNative();
        }
        public unsafe global::NativeLayouts.SchemaPtr* Get()
        {
            // One read into a local, so the null check and the returned pointer agree.
            global::NativeLayouts.SchemaPtr* p = m_ppNative;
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
#if MELDERIX_LEFT_OUT // Schema left out: The name 'ContainsBooleanKey' does not exist in the current context
    [Obsolete("This API is experimental. It might be changed or removed.")]
    public partial class Schema : global::System.IDisposable
    {
        private protected readonly global::MeldeRix.detail.SchemaNative m_native;

        /// <summary>
        /// The key's struct type picks the overload at compile time, so a Double key and an Int32
        /// key with the same Id reach different checks.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.Boolean key)
        {
            // The key is a struct passed by value; nothing done with it here changes the caller's
            // copy.
            return ContainsBooleanKey(key);
        }

        /// <summary>
        /// U1 marshals the result as a one-byte bool for native callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.Double key)
        {
            return ContainsDoubleKey(key);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.Single key)
        {
            return ContainsSingleKey(key);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.UInt64 key)
        {
            return ContainsUInt64Key(key);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.Int64 key)
        {
            return ContainsInt64Key(key);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.UInt32 key)
        {
            return ContainsUInt32Key(key);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.Int32 key)
        {
            return ContainsInt32Key(key);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.UInt16 key)
        {
            return ContainsUInt16Key(key);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(global::MeldeRix.Sequence.Key.Int16 key)
        {
            return ContainsInt16Key(key);
        }

        public void ResetSchema()
        {
        }

        public void Dispose()
        {
            // Runs before SuppressFinalize, so a throw here leaves the object registered for
            // finalization.
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            // Keeps this schema reachable until Dispose has returned.
            global::System.GC.KeepAlive(this);
        }
    }
#endif
}
