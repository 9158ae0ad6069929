// Stand-in for the editor shell's Machine.Services.MachineMigration.SaveAction (the shell's libraries are not here).
namespace Machine.Services.MachineMigration
{
    public enum SaveAction
    {
        Replace,
        Copy,
        Skip,
        None,
    }
}
