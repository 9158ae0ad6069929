using System.IO;

namespace MD_CD_PST_Rename.Models
{
    /// <summary>
    /// A post processor that the control file lists; PostFileData's entry lies in the control
    /// file.
    /// </summary>
    public class PostFileEntry
    {
        public FileData PostFileData { get; set; } = new FileData();
        public bool IsActivePost { get; set; }
        public string TypeNameCd { get; set; }

        public string DisplayName => Path.GetFileName(PostFileData.File);
    }
}
