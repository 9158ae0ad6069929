namespace MD_CD_PST_Rename.Interfaces
{
    public interface IFileValidationService
    {
        /// <summary>Null when newFile is a usable new name for oldFile, else the reason.</summary>
        string ValidateNewName(string oldFile, string newFile);
    }
}
