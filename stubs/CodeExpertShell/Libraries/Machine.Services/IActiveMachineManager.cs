// Stand-in for the editor shell's Machine.Services.MachineManagement.IActiveMachineManager (the shell's libraries are not here).
using System;
using System.ComponentModel;
using Machine.Models;

namespace Machine.Services.MachineManagement
{
    /// <summary>
    /// Holds the machine the editor works on; announces a new one through PropertyChanged.
    /// </summary>
    public interface IActiveMachineManager : INotifyPropertyChanged
    {
        MachineDefinition ActiveMachine { get; set; }

        event EventHandler MachineSaved;

        void SaveMachine();
    }
}
