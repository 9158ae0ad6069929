/*
 * Appends typed messages to the utility's log and reads a log file back as parsed entries.
 */
using System.Collections.Generic;
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.Utilities;

namespace MD_CD_PST_Rename.Interfaces
{
    public interface ILogReadWriteService
    {
        List<LogFileEntry> ReadLogFile(string logFileName);
        void Write(string message, LogEntryType entryType);
    }
}
