/// <summary>
/// Passes the given mesh to WatcherBase, always with the second constructor argument set to true.
/// </summary>
internal sealed class Watcher : WatcherBase
{
    public Watcher(TriangulationMesh mesh)
        : base(mesh, true)
    {
    }
}
