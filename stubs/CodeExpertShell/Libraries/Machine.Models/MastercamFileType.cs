// Stand-in for the editor shell's Machine.Models.MastercamFileType (the shell's libraries are not here).
namespace Machine.Models
{
    /// <summary>
    /// The host files a machine refers to.
    /// </summary>
    public enum MastercamFileType
    {
        MachineDefinition,
        Transfer,
        OperationsInch,
        OperationsMetric,
        DefaultsInch,
        DefaultsMetric,
        PostText,
        ComponentLibraryInch,
        ComponentLibraryMetric,
        ToolDatabaseInch,
        ToolDatabaseMetric,
        CollisionCheck,
    }
}
