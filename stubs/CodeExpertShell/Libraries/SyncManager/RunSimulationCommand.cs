// Stand-in for the editor shell's SyncManager.Commands.RunSimulationCommand (the shell's libraries are not here).
using System;
using Prism.Commands;

namespace SyncManager.Commands
{
    public class RunSimulationCommand : DelegateCommand<RunSimulationCommandArgs>
    {
        public RunSimulationCommand(Action<RunSimulationCommandArgs> executeMethod, Func<RunSimulationCommandArgs, bool> canExecuteMethod)
            : base(executeMethod, canExecuteMethod)
        {
        }
    }
}
