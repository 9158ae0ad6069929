using MD_CD_PST_Rename.Interfaces;

namespace MD_CD_PST_Rename.Services
{
    /// <summary>Registered by the bootstrapper; no caller asks it for anything.</summary>
    public class RegistryConfigService : IRegistryConfigService
    {
    }
}
