/*
 * Reads the utility's log file when constructed and exposes its entries for display, with an OK
 * command and a help command. The constructor stores the injected services, builds both commands
 * and loads the log. The OK handler marks a passed window's dialog result, then calls whatever
 * Close action the caller assigned.
 */
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;
using Unity;
using Prism.Commands;
using MD_CD_PST_Rename.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace MD_CD_PST_Rename.ViewModels
{
    public class LogViewModel : ViewModelBase, ICloseable
    {
        private readonly IHelpBrowser helpBrowser;
        private readonly IMessageBoxService messageBoxService;
        private readonly ILogReadWriteService logReadWriteService;

        public DelegateCommand<object> OkCommand { get; }
        public ICommand HelpCommand { get; }
        public Action Close { get; set; }

        /// <summary>
        /// Each read builds a fresh collection from the list, so edits made through it never reach
        /// logMessages.
        /// </summary>
        public ObservableCollection<LogFileEntry> LogMessages => new ObservableCollection<LogFileEntry>(logMessages);

        private List<LogFileEntry> logMessages;

        public LogViewModel(IUnityContainer unity, IMessageBoxService messageBoxService, IHelpBrowser helpBrowser, ILogReadWriteService logReadWriteService)
        {
            Unity = unity;
            this.messageBoxService = messageBoxService;
            this.helpBrowser = helpBrowser;
            this.logReadWriteService = logReadWriteService;

            OkCommand = new DelegateCommand<object>(OkCommandHandler);
            HelpCommand = new DelegateCommand(HelpCommandHandler);
            LoadLog();
        }

        private void LoadLog()
        {
            // The log is read from a fixed file name inside the configured log folder, and the
            // change notification makes bindings re-read LogMessages.
            logMessages = logReadWriteService.ReadLogFile(Path.Combine(ConfigData.LogFileLocation, "MD_CD_PST_Rename Utility.log"));
            RaisePropertyChanged("LogMessages");
        }

        private void OkCommandHandler(object sender)
        {
            var window = sender as Window;
            if (window != null)
                window.DialogResult = true;
            // Close may be unassigned, so it is invoked only when set.
            Close?.Invoke();
        }

        private void HelpCommandHandler()
        {
            helpBrowser.Show(Settings.Default.ConfigurationHelpId, messageBoxService);
        }
    }
}
