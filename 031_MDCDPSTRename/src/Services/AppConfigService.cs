/*
 * Persists the static ConfigData options to a fixed file under the user's local application data
 * folder, as an XML file with one child element per option under a ConfigData root. Load copies
 * into ConfigData each element it finds. Values set before Load, such as those from InitDefaults,
 * survive wherever an element is missing. Both methods turn an exception into an error box and a
 * false result.
 */
using System;
using System.IO;
using System.Xml.Linq;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;

namespace MD_CD_PST_Rename.Services
{
    /// <summary>Reads and writes ConfigData in an XML file in the user's local data folder.</summary>
    public class AppConfigService : IAppConfigService
    {
        private readonly IMessageBoxService messageBoxService;

        public AppConfigService(IMessageBoxService messageBoxService)
        {
            this.messageBoxService = messageBoxService;
        }

        public static string ConfigFileName => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MD_CD_PST_Rename", "MD_CD_PST_Rename.config");

        public bool Load()
        {
            // A missing file is not treated as an error: the method returns false without a
            // message and leaves ConfigData unchanged.
            if (!File.Exists(ConfigFileName))
                return false;
            try
            {
                var root = XElement.Load(ConfigFileName);
                // Each nullable cast yields null for an absent element, and ?? then keeps the
                // current value. An element whose text is not a valid bool throws, which reaches
                // the catch; options assigned before that point stay updated.
                ConfigData.PreserveOriginalFiles = (bool?)root.Element(nameof(ConfigData.PreserveOriginalFiles)) ?? ConfigData.PreserveOriginalFiles;
                ConfigData.BackupFiles = (bool?)root.Element(nameof(ConfigData.BackupFiles)) ?? ConfigData.BackupFiles;
                ConfigData.BackupFileLocation = (string)root.Element(nameof(ConfigData.BackupFileLocation)) ?? ConfigData.BackupFileLocation;
                ConfigData.LogFileLocation = (string)root.Element(nameof(ConfigData.LogFileLocation)) ?? ConfigData.LogFileLocation;
                ConfigData.LastBackupFile = (string)root.Element(nameof(ConfigData.LastBackupFile)) ?? ConfigData.LastBackupFile;
                return true;
            }
            catch (Exception ex)
            {
                messageBoxService.ShowError(ex.Message);
                return false;
            }
        }

        public bool Save()
        {
            try
            {
                // The folder may not exist at the first save; CreateDirectory does nothing when it
                // already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(ConfigFileName));
                new XElement("ConfigData",
                    new XElement(nameof(ConfigData.PreserveOriginalFiles), ConfigData.PreserveOriginalFiles),
                    new XElement(nameof(ConfigData.BackupFiles), ConfigData.BackupFiles),
                    new XElement(nameof(ConfigData.BackupFileLocation), ConfigData.BackupFileLocation),
                    new XElement(nameof(ConfigData.LogFileLocation), ConfigData.LogFileLocation),
                    new XElement(nameof(ConfigData.LastBackupFile), ConfigData.LastBackupFile)).Save(ConfigFileName);
                return true;
            }
            catch (Exception ex)
            {
                messageBoxService.ShowError(ex.Message);
                return false;
            }
        }
    }
}
