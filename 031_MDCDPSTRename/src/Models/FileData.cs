namespace MD_CD_PST_Rename.Models
{
    /// <summary>
    /// One file reference: the file on disk, its new name, and where its UTF-16 path entry sits
    /// inside the file that refers to it.
    /// </summary>
    public class FileData
    {
        public string File { get; set; }
        public string UpdatedFile { get; set; }
        public long FilePos { get; set; }
        public int EntryLength { get; set; }

        public bool HasNameChange =>
            !string.IsNullOrWhiteSpace(UpdatedFile) &&
            0 != string.Compare(File, UpdatedFile, System.StringComparison.OrdinalIgnoreCase);
    }
}
