// Stand-in for the editor shell's SyncManager.Commands.RunSimulationCommandArgs (the shell's libraries are not here).
using System.Runtime.Serialization;

namespace SyncManager.Commands
{
    /// <summary>
    /// Which IOF file to simulate and from which view; sent to the host through the callback.
    /// </summary>
    [DataContract]
    public class RunSimulationCommandArgs
    {
        [DataMember]
        public string IofFilePath { get; set; }

        [DataMember]
        public SimulationView SimulationView { get; set; }
    }
}
