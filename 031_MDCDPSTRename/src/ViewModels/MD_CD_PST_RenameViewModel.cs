using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Xml.Linq;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.Views;
using Prism.Commands;
using Unity;
using StringsResources = MD_CD_PST_Rename.Resources.Strings.Strings;

namespace MD_CD_PST_Rename.ViewModels
{
    /// <summary>
    /// The main window: a machine definition, its control definition and the control's post
    /// processors, each with an editable new name; Apply renames them, Revert restores the backup.
    /// </summary>
    public class MD_CD_PST_RenameViewModel : ViewModelBase, ICloseable
    {
        private readonly IMessageBoxService messageBoxService;
        private IFileUpdaterService fileUpdaterService;
        private IZippingService zippingService;
        private readonly IFileValidationService fileValidationService;
        private readonly IFolderBrowserService folderBrowserService;
        private readonly IAppConfigService appConfigService;
        private readonly IHelpBrowser helpBrowser;

        private FileData machineFile;
        private FileData controlFile;
        private FileData activePostFile;

        // The machine file as it was opened before the last Apply that wrote a backup, and the files
        // that Apply created.
        private string appliedMachineFile;
        private List<string> appliedNewFiles = new List<string>();

        public MD_CD_PST_RenameViewModel(IUnityContainer unity, IMessageBoxService messageBoxService,
            IFileValidationService fileValidationService,
            IFolderBrowserService folderBrowserService, IAppConfigService appConfigService, IHelpBrowser helpBrowser)
        {
            Unity = unity;
            this.messageBoxService = messageBoxService;
            this.fileValidationService = fileValidationService;
            this.folderBrowserService = folderBrowserService;
            this.appConfigService = appConfigService;
            this.helpBrowser = helpBrowser;

            // The file updater fixes up every post of the control after a control rename: it is
            // given this (live) list. It and the zipping service (built over it) are taken at first
            // use: the add-in builds this view model before NetHook sets ChookFolder, which the
            // updater reads when it is built.
            unity.RegisterInstance<IEnumerable<PostFileEntry>>(PostFiles);
            appConfigService.Load();

            OpenMachineCommand = new DelegateCommand(OpenMachineCommandHandler);
            ApplyCommand = new DelegateCommand(() => ApplyChanges());
            RevertCommand = new DelegateCommand(() => RevertChanges());
            ConfigurationCommand = new DelegateCommand(() => ShowDialog(new ConfigurationView(), Unity.Resolve<ConfigurationViewModel>()));
            LogCommand = new DelegateCommand(() => ShowDialog(new LogView(), Unity.Resolve<LogViewModel>()));
            HelpCommand = new DelegateCommand(() => helpBrowser.Show(Properties.Settings.Default.ConfigurationHelpId, messageBoxService));
            CloseCommand = new DelegateCommand(() => Close?.Invoke());
        }

        public Action Close { get; set; }
        public ICommand OpenMachineCommand { get; }
        public ICommand ApplyCommand { get; }
        public ICommand RevertCommand { get; }
        public ICommand ConfigurationCommand { get; }
        public ICommand LogCommand { get; }
        public ICommand HelpCommand { get; }
        public ICommand CloseCommand { get; }

        private IFileUpdaterService FileUpdater => fileUpdaterService ?? (fileUpdaterService = Unity.Resolve<IFileUpdaterService>());
        private IZippingService Zipping => zippingService ?? (zippingService = Unity.Resolve<IZippingService>());

        public FileData MachineFile { get => machineFile; private set => SetProperty(ref machineFile, value); }
        public FileData ControlFile { get => controlFile; private set => SetProperty(ref controlFile, value); }

        /// <summary>Both post grids show this list, row by row.</summary>
        public ObservableCollection<PostFileEntry> PostFiles { get; } = new ObservableCollection<PostFileEntry>();

        /// <summary>
        /// Reads which control and posts the machine file refers to, and where those references
        /// sit, through the host's interop library.
        /// </summary>
        public bool LoadMachineFile(string machineFileName)
        {
            string xmlFileName = Path.Combine(Path.GetTempPath(), "MD_CD_PST_Rename.xml");
            var controlPath = new StringBuilder(260);
            if (CHookInterop.GetMachineAndControlFileData(machineFileName, xmlFileName, controlPath, controlPath.Capacity) == 0)
            {
                messageBoxService.ShowError(string.Format(StringsResources.MsgErrorFNF, machineFileName));
                return false;
            }
            var machineEntries = ReadEntries(xmlFileName);
            if (machineEntries.Count == 0 || !CHookInterop.GetControlFileData(controlPath.ToString(), xmlFileName))
            {
                messageBoxService.ShowError(string.Format(StringsResources.MsgErrorFNF, controlPath));
                return false;
            }

            MachineFile = new FileData { File = machineFileName, UpdatedFile = machineFileName };
            ControlFile = machineEntries[0].PostFileData;
            activePostFile = machineEntries.Count > 1 ? machineEntries[1].PostFileData : null;
            PostFiles.Clear();
            foreach (var post in ReadEntries(xmlFileName))
            {
                post.IsActivePost = activePostFile != null &&
                    0 == string.Compare(post.PostFileData.File, activePostFile.File, StringComparison.OrdinalIgnoreCase);
                PostFiles.Add(post);
            }
            return true;
        }

        /// <summary>
        /// Backs the files up (when configured) and applies the new names.
        /// </summary>
        public bool ApplyChanges()
        {
            if (MachineFile == null)
                return false;

            var changeFiles = new ChangeFiles
            {
                MachineFile = MachineFile,
                ControlFile = ControlFile,
                PostFilesList = PostFiles.Where(p => p.PostFileData.HasNameChange).ToList()
            };
            // The machine file's own entry of the active post takes that post's new name.
            var activePost = PostFiles.FirstOrDefault(p => p.IsActivePost);
            if (activePostFile != null && activePost != null)
            {
                activePostFile.UpdatedFile = activePost.PostFileData.UpdatedFile;
                changeFiles.PostFile = activePostFile;
            }

            var renamed = new[] { MachineFile, ControlFile }.Concat(changeFiles.PostFilesList.Select(p => p.PostFileData))
                .Where(f => f.HasNameChange);
            if (!renamed.Any())
                return false;
            foreach (var file in renamed)
            {
                string error = fileValidationService.ValidateNewName(file.File, file.UpdatedFile);
                if (error != null)
                {
                    messageBoxService.ShowError(error);
                    return false;
                }
            }

            // What Apply writes under a new name: the renamed files and, beside each renamed post, the
            // files that share its name (its related files, which the updater renames with it).
            var renames = new List<(string Old, string New)>();
            foreach (var file in renamed)
            {
                renames.Add((file.File, file.UpdatedFile));
                string dir = Path.GetDirectoryName(file.File);
                if (changeFiles.PostFilesList.Any(p => p.PostFileData == file))
                    foreach (var related in Directory.GetFiles(dir, Path.GetFileNameWithoutExtension(file.File) + ".*"))
                        renames.Add((related, Path.Combine(dir, Path.GetFileNameWithoutExtension(file.UpdatedFile) + Path.GetExtension(related))));
            }
            var newFiles = renames.Select(r => r.New).Where(f => !File.Exists(f)).Distinct().ToList();

            if (ConfigData.BackupFiles)
            {
                string stamp = Path.Combine(ConfigData.BackupFileLocation, $"MD_CD_PST_Rename {DateTime.Now:yyyyMMdd_HHmmss}");
                string zipFileName = stamp + ".zip";
                // A second Apply within the same second gets a zip of its own.
                for (int i = 2; File.Exists(zipFileName); i++)
                    zipFileName = $"{stamp} ({i}).zip";
                var files = new[] { MachineFile.File, ControlFile.File }.Concat(PostFiles.Select(p => p.PostFileData.File))
                    .Concat(renames.Select(r => r.Old)).Distinct(StringComparer.OrdinalIgnoreCase);
                Zipping.ZipFiles(zipFileName, files.Where(File.Exists));
                ConfigData.LastBackupFile = zipFileName;
                appConfigService.Save();
                // Revert restores this zip: these are the machine file and the copies that go with it.
                appliedMachineFile = MachineFile.File;
                appliedNewFiles = newFiles;
            }

            bool result = FileUpdater.ApplyFileUpdates(changeFiles);
            LoadMachineFile(MachineFile.HasNameChange ? MachineFile.UpdatedFile : MachineFile.File);
            return result;
        }

        public bool RevertChanges()
        {
            if (string.IsNullOrEmpty(ConfigData.LastBackupFile))
                return false;
            bool result = FileUpdater.RevertAllFiles(ConfigData.LastBackupFile);
            if (!result)
                return false;
            // The originals are back: the renamed copies go, and the view shows the original machine file.
            foreach (var file in appliedNewFiles)
                result &= FileUpdater.DeleteFile(file);
            appliedNewFiles = new List<string>();
            if (appliedMachineFile != null || MachineFile != null)
                LoadMachineFile(appliedMachineFile ?? MachineFile.File);
            return result;
        }

        private void OpenMachineCommandHandler()
        {
            string fileName = folderBrowserService.BrowseFile("*.*|*.*", MachineFile?.File);
            if (fileName != null)
                LoadMachineFile(fileName);
        }

        private static List<PostFileEntry> ReadEntries(string xmlFileName)
        {
            // <Files><Entry Pos=".." Length=".." Path=".." Type=".."/>...</Files>, Path in token form.
            var entries = new List<PostFileEntry>();
            foreach (var e in XElement.Load(xmlFileName).Elements("Entry"))
            {
                var path = new StringBuilder((string)e.Attribute("Path"), 260);
                CHookInterop.TokenToPath(path, path.Capacity);
                entries.Add(new PostFileEntry
                {
                    TypeNameCd = (string)e.Attribute("Type") ?? string.Empty,
                    PostFileData = new FileData
                    {
                        File = path.ToString(),
                        UpdatedFile = path.ToString(),
                        FilePos = (long)e.Attribute("Pos"),
                        EntryLength = (int)e.Attribute("Length")
                    }
                });
            }
            return entries;
        }

        private void ShowDialog(Window view, object viewModel)
        {
            view.DataContext = viewModel;
            view.Owner = Application.Current?.MainWindow;
            view.ShowDialog();
        }
    }
}
