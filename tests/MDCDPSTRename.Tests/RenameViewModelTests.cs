using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using MD_CD_PST_Rename;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.ViewModels;
using Mastercam.App.Types;
using Unity;
using Xunit;
using Strings = MD_CD_PST_Rename.Resources.Strings.Strings;

namespace MDCDPSTRename.Tests
{
    /// <summary>
    /// The main window's view model as the add-in builds it: NetHook.Run runs the bootstrapper first
    /// and only then sets ChookFolder. A machine file names its control and active post, the control
    /// file names two posts (UTF-16 "%MCAMDIR%..." entries in 520-byte slots); post1 has a related
    /// .psb file, listed in "MD_CD_PST Extensions.xml" in the add-in's folder.
    /// </summary>
    public class RenameViewModelTests : IDisposable
    {
        private const int Header = 16, Slot = 520, Gap = 4;
        private readonly string root = Path.Combine(Path.GetTempPath(), "mdcdpst-" + Guid.NewGuid().ToString("N"));
        private readonly FileUpdaterServiceTests.RecordingMessageBox messageBox = new FileUpdaterServiceTests.RecordingMessageBox();
        private readonly MD_CD_PST_RenameViewModel viewModel;

        public RenameViewModelTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "files"));
            File.WriteAllText(Path.Combine(root, "MD_CD_PST Extensions.xml"),
                "<Extensions><PostRelatedFiles><Extension>psb</Extension></PostRelatedFiles></Extensions>");
            File.WriteAllText(PathOf("post1.pst"), "[CTRL_MILL|Generic]\n");
            File.WriteAllText(PathOf("post1.psb"), "related");
            File.WriteAllText(PathOf("post2.pst"), "[CTRL_MILL|Generic]\n");
            FileUpdaterServiceTests.WriteReferringFile(PathOf("Generic.welrivik-control"), PathOf("post1.pst"), PathOf("post2.pst"));
            FileUpdaterServiceTests.WriteReferringFile(PathOf("machine.mmd"), PathOf("Generic.welrivik-control"), PathOf("post1.pst"));

            // In NetHook.Run's order: bootstrapper (which builds the main window and binds its view
            // model), then the support file check, which sets ChookFolder. The host has the process's
            // WPF application (here the stand-in's).
            NetHook.ChookFolder = null;
            var application = Application.Current ?? new Application();
            new Bootstrapper(messageBox, PathOf("machine.mmd")).Run();
            NetHook.ChookFolder = root;
            ConfigData.BackupFileLocation = ConfigData.LogFileLocation = Path.Combine(root, "backup");
            viewModel = (MD_CD_PST_RenameViewModel)application.MainWindow.DataContext;
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private string PathOf(string name) => Path.Combine(root, "files", name);

        private Dictionary<string, string> Folder() => Directory.GetFiles(Path.Combine(root, "files"))
            .ToDictionary(Path.GetFileName, f => Convert.ToBase64String(File.ReadAllBytes(f)));

        private string ReadEntry(string name, int index)
        {
            var bytes = File.ReadAllBytes(PathOf(name)).Skip(Header + index * (Slot + Gap)).Take(Slot).ToArray();
            return Encoding.Unicode.GetString(bytes).TrimEnd('\0');
        }

        [Fact]
        public void NetHookRun_BuildsTheMainWindowsViewModel_ThenChecksTheSupportFilesAndVersion()
        {
            var hook = new NetHook();
            var earlierWindow = Application.Current.MainWindow;
            hook.Version(2500);

            Assert.Equal(WelriVikReturn.NoErrors, hook.Run(0));

            Assert.NotSame(earlierWindow, Application.Current.MainWindow);
            Assert.IsType<MD_CD_PST_RenameViewModel>(Application.Current.MainWindow.DataContext);
            // The interop library lies beside the add-in and names its folder.
            Assert.Equal(Path.GetDirectoryName(typeof(NetHook).Assembly.Location), NetHook.ChookFolder);

            // Hundreds are compared: 2399 is below the required 2400.
            hook.Version(2399);
            Assert.Equal(WelriVikReturn.CommandNotUsedInCurrentConfiguration, hook.Run(0));
        }

        [Fact]
        public void OpenApplyRevert_RenamesAndPatchesTheFiles_ThenPutsTheFolderBack()
        {
            var before = Folder();

            viewModel.OpenMachineCommand.Execute(null);
            Assert.Equal(PathOf("Generic.welrivik-control"), viewModel.ControlFile.File);
            Assert.Equal(new[] { PathOf("post1.pst"), PathOf("post2.pst") }, viewModel.PostFiles.Select(p => p.PostFileData.File));
            Assert.True(viewModel.PostFiles[0].IsActivePost);

            viewModel.MachineFile.UpdatedFile = PathOf("mill.mmd");
            viewModel.ControlFile.UpdatedFile = PathOf("Ctrl2.welrivik-control");
            viewModel.PostFiles[0].PostFileData.UpdatedFile = PathOf("mill.pst");
            viewModel.ApplyCommand.Execute(null);

            Assert.Equal(new[] { "Ctrl2.welrivik-control", "mill.mmd", "mill.psb", "mill.pst", "post2.pst" },
                Folder().Keys.OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal("%MCAMDIR%" + PathOf("mill.pst"), ReadEntry("Ctrl2.welrivik-control", 0));
            Assert.Equal("%MCAMDIR%" + PathOf("post2.pst"), ReadEntry("Ctrl2.welrivik-control", 1));
            Assert.Equal("%MCAMDIR%" + PathOf("Ctrl2.welrivik-control"), ReadEntry("mill.mmd", 0));
            Assert.Equal("%MCAMDIR%" + PathOf("mill.pst"), ReadEntry("mill.mmd", 1));
            Assert.Equal("[CTRL_MILL|Ctrl2]\n", File.ReadAllText(PathOf("mill.pst")));
            Assert.Equal("[CTRL_MILL|Ctrl2]\n", File.ReadAllText(PathOf("post2.pst")));
            Assert.Equal(PathOf("mill.mmd"), viewModel.MachineFile.File);
            Assert.Empty(messageBox.Messages);

            viewModel.RevertCommand.Execute(null);

            Assert.Equal(before, Folder());
            Assert.Equal(PathOf("machine.mmd"), viewModel.MachineFile.File);
            Assert.Equal(PathOf("Generic.welrivik-control"), viewModel.ControlFile.File);
            Assert.Equal((Strings.OriginalFilesRestored, Strings.RevertFiles), messageBox.Messages.Single());
        }

        [Fact]
        public void TwoAppliesInOneSecond_EachKeepsABackup_RevertUndoesTheLast()
        {
            viewModel.OpenMachineCommand.Execute(null);
            viewModel.MachineFile.UpdatedFile = PathOf("mill.mmd");
            viewModel.ApplyCommand.Execute(null);
            var afterFirst = Folder();
            viewModel.MachineFile.UpdatedFile = PathOf("mill2.mmd");
            viewModel.ApplyCommand.Execute(null);

            Assert.Equal(new[] { "Generic.welrivik-control", "mill2.mmd", "post1.psb", "post1.pst", "post2.pst" },
                Folder().Keys.OrderBy(n => n, StringComparer.Ordinal));
            Assert.Equal(2, Directory.GetFiles(Path.Combine(root, "backup"), "*.zip").Length);

            viewModel.RevertCommand.Execute(null);

            Assert.Equal(afterFirst, Folder());
            Assert.Equal(PathOf("mill.mmd"), viewModel.MachineFile.File);
        }

        /// <summary>
        /// The add-in's bootstrapper, with the user's answers and file pick in place of the dialogs and
        /// no configuration file in the user's profile.
        /// </summary>
        private class Bootstrapper : MD_CD_PST_RenameBootstrapper, IFolderBrowserService, IAppConfigService
        {
            private readonly IMessageBoxService messageBox;
            private readonly string machineFile;

            public Bootstrapper(IMessageBoxService messageBox, string machineFile)
            {
                this.messageBox = messageBox;
                this.machineFile = machineFile;
            }

            protected override void ConfigureContainer()
            {
                base.ConfigureContainer();
                Container.RegisterInstance(messageBox);
                Container.RegisterInstance<IFolderBrowserService>(this);
                Container.RegisterInstance<IAppConfigService>(this);
            }

            public string BrowseFolder(string description, string selectedPath) => null;

            public string BrowseFile(string filter, string initialFile) => machineFile;

            public bool Load() => false;

            public bool Save() => true;
        }
    }
}
