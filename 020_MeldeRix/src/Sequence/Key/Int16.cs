/*
 * Describes one short-valued sequence key as a value type with a numeric Id, a Name and a default
 * value. The two-argument constructor leaves the default at 0.
 */
using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.Sequence.Key
{
    [Obsolete("This API is experimental. It might be changed or removed.")]
    public struct Int16 : IKey
    {
        private short m_defaultValue;

        internal uint m_id;

        internal string m_name;

        public uint Id => m_id;

        public string Name => m_name;

        public short DefaultValue
        {
            get
            {
                return m_defaultValue;
            }
            set
            {
                m_defaultValue = value;
            }
        }

        /// <summary>
        /// Returns a boxed short, so callers must unbox it as short; unboxing it as int throws
        /// InvalidCastException.
        /// </summary>
        public object GetDefaultValue()
        {
            return m_defaultValue;
        }

        public Int16(uint id, string name, short defaultValue)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = defaultValue;
        }

        public Int16(uint id, string name)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = 0;
        }
    }
}
