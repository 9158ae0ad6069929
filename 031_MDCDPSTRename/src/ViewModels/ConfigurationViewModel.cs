/*
 * Lets a dialog edit four settings on a private copy taken from the static ConfigData when the
 * view model is built. Edits go only to this copy through the bound properties and the two browse
 * commands. OK writes all four back to ConfigData and then persists them with
 * appConfigService.Save. Cancel writes nothing back. Both set the window's DialogResult when the
 * command parameter is a Window, and then invoke Close if it has been set.
 */
using System;
using System.Windows;
using System.Windows.Input;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.Properties;
using Prism.Commands;
using Unity;

namespace MD_CD_PST_Rename.ViewModels
{
    /// <summary>
    /// Edits a copy of ConfigData; OK writes it back and saves it.
    /// </summary>
    public class ConfigurationViewModel : ViewModelBase, ICloseable
    {
        private readonly IMessageBoxService messageBoxService;
        private readonly IHelpBrowser helpBrowser;
        private readonly IFolderBrowserService folderBrowserService;
        private readonly IAppConfigService appConfigService;

        /// <summary>
        /// The initializers copy ConfigData once, at construction, so edits stay local until OK;
        /// later changes to ConfigData are not picked up by this instance.
        /// </summary>
        private bool backupFiles = ConfigData.BackupFiles;
        private bool preserveOriginalFiles = ConfigData.PreserveOriginalFiles;
        private string backupFileLocation = ConfigData.BackupFileLocation;
        private string logFileLocation = ConfigData.LogFileLocation;

        public ConfigurationViewModel(IUnityContainer unity, IMessageBoxService messageBoxService, IHelpBrowser helpBrowser,
            IFolderBrowserService folderBrowserService, IAppConfigService appConfigService)
        {
            Unity = unity;
            this.messageBoxService = messageBoxService;
            this.helpBrowser = helpBrowser;
            this.folderBrowserService = folderBrowserService;
            this.appConfigService = appConfigService;

            OkCommand = new DelegateCommand<object>(OkCommandHandler);
            CancelCommand = new DelegateCommand<object>(CancelCommandHandler);
            HelpCommand = new DelegateCommand(() => helpBrowser.Show(Settings.Default.ConfigurationHelpId, messageBoxService));
            // When BrowseFolder returns null, the ?? keeps the current location, so the property
            // is reassigned its own value and SetProperty raises no change.
            BrowseBackupFolderCommand = new DelegateCommand(() => BackupFileLocation = folderBrowserService.BrowseFolder(string.Empty, BackupFileLocation) ?? BackupFileLocation);
            BrowseLogFolderCommand = new DelegateCommand(() => LogFileLocation = folderBrowserService.BrowseFolder(string.Empty, LogFileLocation) ?? LogFileLocation);
        }

        public Action Close { get; set; }
        public DelegateCommand<object> OkCommand { get; }
        public DelegateCommand<object> CancelCommand { get; }
        public ICommand HelpCommand { get; }
        public ICommand BrowseBackupFolderCommand { get; }
        public ICommand BrowseLogFolderCommand { get; }

        public bool BackupFiles { get => backupFiles; set => SetProperty(ref backupFiles, value); }
        public bool PreserveOriginalFiles { get => preserveOriginalFiles; set => SetProperty(ref preserveOriginalFiles, value); }
        public string BackupFileLocation { get => backupFileLocation; set => SetProperty(ref backupFileLocation, value); }
        public string LogFileLocation { get => logFileLocation; set => SetProperty(ref logFileLocation, value); }

        private void OkCommandHandler(object sender)
        {
            // All four values go into ConfigData before Save, so the saved configuration holds the
            // edited values and not the old ones.
            ConfigData.BackupFiles = BackupFiles;
            ConfigData.PreserveOriginalFiles = PreserveOriginalFiles;
            ConfigData.BackupFileLocation = BackupFileLocation;
            ConfigData.LogFileLocation = LogFileLocation;
            appConfigService.Save();
            // DialogResult is set only when the command parameter is a Window; with any other
            // parameter the handler just invokes Close.
            if (sender is Window window)
                window.DialogResult = true;
            Close?.Invoke();
        }

        private void CancelCommandHandler(object sender)
        {
            // ConfigData is left untouched here, so whatever was typed into the dialog is
            // discarded with this instance.
            if (sender is Window window)
                window.DialogResult = false;
            Close?.Invoke();
        }
    }
}
