namespace MD_CD_PST_Rename.Interfaces
{
    /// <summary>Registered by the bootstrapper; no caller asks it for anything.</summary>
    public interface IRegistryConfigService
    {
    }
}
