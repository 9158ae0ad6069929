/*
 * Describes one boolean sequence key as a value type: a numeric Id, a Name and a default value,
 * which GetDefaultValue hands out boxed as object. A default(Boolean) has Id 0, a null Name and
 * false.
 */
using System;
using System.Runtime.InteropServices;
using MeldeRix;
using MeldeRix.detail;
using MeldeRix.Sequence.Handle;
namespace MeldeRix.Sequence.Key
{
    [Obsolete("This API is experimental. It might be changed or removed.")]
    public struct Boolean : IKey
    {
        private bool m_defaultValue;

        internal uint m_id;

        internal string m_name;

        public uint Id => m_id;

        public string Name => m_name;

        public bool DefaultValue
        {
            // U1 marshals the bool as a single byte, both as the getter's return and as the
            // setter's parameter, when it crosses to native code.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_defaultValue;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_defaultValue = value;
            }
        }

        public object GetDefaultValue()
        {
            return m_defaultValue;
        }

        public Boolean(uint id, string name, [MarshalAs(UnmanagedType.U1)] bool defaultValue)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = defaultValue;
        }

        public Boolean(uint id, string name)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = false;
        }
    }
}
