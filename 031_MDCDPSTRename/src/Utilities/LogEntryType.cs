/*
 * Three levels a log entry can be tagged with, from information to error.
 */
namespace MD_CD_PST_Rename.Utilities
{
    public enum LogEntryType
    {
        Information,
        Warning,
        Error
    }
}
