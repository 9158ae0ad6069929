/*
 * Describes one float sequence key as a value type with a numeric Id, a Name and a default value.
 * The two-argument constructor sets the default to 0f, the same as default(Single).
 */
using System;
using MeldeRix;
using MeldeRix.detail;
using MeldeRix.Sequence.Handle;
namespace MeldeRix.Sequence.Key
{
    [Obsolete("This API is experimental. It might be changed or removed.")]
    public struct Single : IKey
    {
        private float m_defaultValue;

        internal uint m_id;

        internal string m_name;

        public uint Id => m_id;

        public string Name => m_name;

        public float DefaultValue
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
        /// Copies the float to a local and returns it boxed as float, not double, so callers must
        /// unbox it as float; unboxing as double throws.
        /// </summary>
        public object GetDefaultValue()
        {
            float num = m_defaultValue;
            return num;
        }

        public Single(uint id, string name, float defaultValue)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = defaultValue;
        }

        public Single(uint id, string name)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = 0f;
        }
    }
}
