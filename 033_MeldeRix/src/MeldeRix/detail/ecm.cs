using System;

namespace MeldeRix.detail
{
    /// <summary>
    /// Binds a flag and a number to an action, for Module1.CreateBoundAction (defined nowhere else).
    /// </summary>
    internal class ecm
    {
        private readonly Action<bool, int> m_action;
        private readonly bool m_a;
        private readonly int m_b;

        public ecm(Action<bool, int> action, bool a, int b)
        {
            m_action = action;
            m_a = a;
            m_b = b;
        }

        public void Execute()
        {
            m_action(m_a, m_b);
        }
    }
}
