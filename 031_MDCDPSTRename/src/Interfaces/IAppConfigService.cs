namespace MD_CD_PST_Rename.Interfaces
{
    /// <summary>Keeps ConfigData in the user's configuration file.</summary>
    public interface IAppConfigService
    {
        bool Load();
        bool Save();
    }
}
