/*
 * Appends log lines to a fixed file name in ConfigData.LogFileLocation and parses any log file of
 * that layout back into LogFileEntry objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.Utilities;

namespace MD_CD_PST_Rename.Services
{
    /// <summary>
    /// Appends to and reads the utility's log; one line per entry: time, type and text,
    /// separated by tabs.
    /// </summary>
    public class LogReadWriteService : ILogReadWriteService
    {
        public const string LogFileName = "MD_CD_PST_Rename Utility.log";

        public List<LogFileEntry> ReadLogFile(string logFileName)
        {
            var entries = new List<LogFileEntry>();
            if (!File.Exists(logFileName))
                return entries;

            foreach (var line in File.ReadAllLines(logFileName))
            {
                // Splitting into at most 3 parts keeps tabs inside the message, so "t\tInfo\ta\tb"
                // gives the message "a\tb". Lines with fewer than two tabs are skipped.
                var parts = line.Split(new[] { '\t' }, 3);
                if (parts.Length < 3)
                    continue;
                // An unknown type name leaves entryType at the enum's default value, and the line
                // is still kept.
                Enum.TryParse(parts[1], out LogEntryType entryType);
                entries.Add(new LogFileEntry { Time = parts[0], EntryType = entryType, Message = parts[2] });
            }
            return entries;
        }

        public void Write(string message, LogEntryType entryType)
        {
            Directory.CreateDirectory(ConfigData.LogFileLocation);
            string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            var lines = new List<string>();
            // A multi-line message becomes one log line per part, each with the same time and
            // type, so ReadLogFile never meets an embedded newline.
            foreach (var text in (message ?? string.Empty).Split('\n'))
                lines.Add($"{time}\t{entryType}\t{text}");
            File.AppendAllLines(Path.Combine(ConfigData.LogFileLocation, LogFileName), lines);
        }
    }
}
