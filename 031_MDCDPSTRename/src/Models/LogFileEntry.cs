using MD_CD_PST_Rename.Utilities;

namespace MD_CD_PST_Rename.Models
{
    /// <summary>One line of the utility's log file.</summary>
    public class LogFileEntry
    {
        public string Time { get; set; }
        public LogEntryType EntryType { get; set; }
        public string Message { get; set; }
    }
}
