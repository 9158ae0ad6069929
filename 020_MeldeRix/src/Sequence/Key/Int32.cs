/*
 * Describes one int-valued sequence key as a value type with a numeric Id, a Name and a default
 * value. The two-argument constructor leaves the default at 0.
 */
using System;
using MeldeRix;
using MeldeRix.detail;
namespace MeldeRix.Sequence.Key
{
    [Obsolete("This API is experimental. It might be changed or removed.")]
    public struct Int32 : IKey
    {
        private int m_defaultValue;

        internal uint m_id;

        internal string m_name;

        public uint Id => m_id;

        public string Name => m_name;

        public int DefaultValue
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
        /// Returns the int boxed; the box is a copy, so setting DefaultValue afterwards does not
        /// change an object already returned.
        /// </summary>
        public object GetDefaultValue()
        {
            return m_defaultValue;
        }

        public Int32(uint id, string name, int defaultValue)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = defaultValue;
        }

        public Int32(uint id, string name)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = 0;
        }
    }
}
