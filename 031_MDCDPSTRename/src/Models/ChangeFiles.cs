using System.Collections.Generic;
using System.Linq;

namespace MD_CD_PST_Rename.Models
{
    /// <summary>
    /// The renames to apply: the machine file, its control file, the posts whose names change,
    /// and the machine file's entry of the active post (PostFile).
    /// </summary>
    public class ChangeFiles
    {
        public FileData MachineFile { get; set; } = new FileData();
        public FileData ControlFile { get; set; } = new FileData();
        public FileData PostFile { get; set; } = new FileData();
        public List<PostFileEntry> PostFilesList { get; set; } = new List<PostFileEntry>();

        public bool HasMachineNameChange => MachineFile.HasNameChange;
        public bool HasControlNameChange => ControlFile.HasNameChange;
        public bool HasPostNameChanges => PostFilesList.Any(p => p.PostFileData.HasNameChange);

        /// <summary>Set while the posts are renamed, when the active post was among them.</summary>
        public bool HasActivePostNameChange { get; set; }
    }
}
