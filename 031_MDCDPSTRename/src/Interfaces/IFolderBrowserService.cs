namespace MD_CD_PST_Rename.Interfaces
{
    public interface IFolderBrowserService
    {
        /// <summary>The chosen folder, or null when the dialog was cancelled.</summary>
        string BrowseFolder(string description, string selectedPath);

        /// <summary>The chosen file, or null when the dialog was cancelled.</summary>
        string BrowseFile(string filter, string initialFile);
    }
}
