using System;
using System.IO;

namespace MD_CD_PST_Rename.Models
{
    /// <summary>
    /// The utility's options, shared by all its services and views.
    /// </summary>
    public static class ConfigData
    {
        /// <summary>Copy instead of move, so the originals stay under their old names.</summary>
        public static bool PreserveOriginalFiles { get; set; }

        /// <summary>Zip the files before they are changed, so the change can be reverted.</summary>
        public static bool BackupFiles { get; set; }

        public static string BackupFileLocation { get; set; }
        public static string LogFileLocation { get; set; }

        /// <summary>The zip written by the last update; Revert restores from it.</summary>
        public static string LastBackupFile { get; set; }

        public static void InitDefaults()
        {
            var folder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MD_CD_PST_Rename");
            PreserveOriginalFiles = false;
            BackupFiles = true;
            BackupFileLocation = Path.Combine(folder, "Backup");
            LogFileLocation = folder;
            LastBackupFile = string.Empty;
        }
    }
}
