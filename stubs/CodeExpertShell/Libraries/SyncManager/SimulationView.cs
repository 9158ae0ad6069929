// Stand-in for the editor shell's SyncManager.Commands.SimulationView (the shell's libraries are not here).
namespace SyncManager.Commands
{
    public enum SimulationView
    {
        Optimized,
        Top,
        Bottom,
        Front,
        Back,
        Right,
        Left,
        Isometric,
    }
}
