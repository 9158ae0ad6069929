/*
 * Describes one double sequence key as a value type holding a numeric Id, a Name and a default
 * value. The two-argument constructor sets the default to 0.0, the same as default(Double).
 */
using System;
using MeldeRix;
using MeldeRix.detail;
using MeldeRix.Sequence.Handle;
namespace MeldeRix.Sequence.Key
{
    [Obsolete("This API is experimental. It might be changed or removed.")]
    public struct Double : IKey
    {
        private double m_defaultValue;

        internal uint m_id;

        internal string m_name;

        public uint Id => m_id;

        public string Name => m_name;

        public double DefaultValue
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
        /// Boxes the double, so the caller gets a copy that later DefaultValue changes do not
        /// affect.
        /// </summary>
        public object GetDefaultValue()
        {
            return m_defaultValue;
        }

        public Double(uint id, string name, double defaultValue)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = defaultValue;
        }

        public Double(uint id, string name)
        {
            m_id = id;
            m_name = name;
            m_defaultValue = 0.0;
        }
    }
}
