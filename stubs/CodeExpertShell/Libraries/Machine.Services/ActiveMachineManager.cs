// Stand-in for the editor shell's active machine manager (the shell's libraries are not here).
using System;
using System.ComponentModel;
using Machine.Models;

namespace Machine.Services.MachineManagement
{
    public class ActiveMachineManager : IActiveMachineManager
    {
        private MachineDefinition activeMachine;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler MachineSaved;

        public MachineDefinition ActiveMachine
        {
            get { return activeMachine; }
            set
            {
                if (!ReferenceEquals(activeMachine, value))
                {
                    activeMachine = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ActiveMachine)));
                }
            }
        }

        /// <summary>
        /// Writes the active machine back to its file and reports that it was saved.
        /// </summary>
        public void SaveMachine()
        {
            if (activeMachine == null)
            {
                throw new InvalidOperationException("No machine is open.");
            }

            activeMachine.Save(activeMachine.FilePath);
            MachineSaved?.Invoke(this, EventArgs.Empty);
        }
    }
}
