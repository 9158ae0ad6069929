/*
 * Lets model objects raise a parameterless Changed event to listeners.
 */
using System;

namespace JobSetupUI.Model
{
    class Changeable
    {
        public event EventHandler Changed;
        public void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
