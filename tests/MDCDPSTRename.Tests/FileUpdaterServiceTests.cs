using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using MD_CD_PST_Rename;
using MD_CD_PST_Rename.Interfaces;
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.Services;
using MD_CD_PST_Rename.Utilities;
using Unity;
using Xunit;
using Strings = MD_CD_PST_Rename.Resources.Strings.Strings;

namespace MDCDPSTRename.Tests
{
    /// <summary>
    /// The file updater's refusals and its revert, on files that name each other by UTF-16
    /// "%MCAMDIR%..." entries in 520-byte slots (the stand-in interop library maps %MCAMDIR% to the
    /// file system root). Open, Apply and Revert run through the view model (RenameViewModelTests).
    /// </summary>
    public class FileUpdaterServiceTests : IDisposable
    {
        private const int Header = 16, Slot = 520, Gap = 4;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mdcdpst-" + Guid.NewGuid().ToString("N"));
        private readonly RecordingMessageBox messageBox = new RecordingMessageBox();
        private readonly List<PostFileEntry> posts = new List<PostFileEntry>();
        private readonly IUnityContainer container = new UnityContainer();

        public FileUpdaterServiceTests()
        {
            Directory.CreateDirectory(dir);
            ConfigData.InitDefaults();
            ConfigData.LogFileLocation = dir;
            NetHook.ChookFolder = dir;
            container.RegisterInstance<IMessageBoxService>(messageBox);
            container.RegisterType<ILogReadWriteService, LogReadWriteService>();
            container.RegisterType<IPostTextFixUpService, PostTextFixUpService>();
            container.RegisterType<IZippingService, ZippingService>();
            container.RegisterInstance<IEnumerable<PostFileEntry>>(posts);
        }

        public void Dispose()
        {
            foreach (var file in Directory.GetFiles(dir))
                File.SetAttributes(file, FileAttributes.Normal);
            Directory.Delete(dir, true);
        }

        private FileUpdaterService Service => container.Resolve<FileUpdaterService>();

        private string PathOf(string name) => Path.Combine(dir, name);

        private static long EntryPos(int index) => Header + index * (Slot + Gap);

        internal static void WriteReferringFile(string path, params string[] referencedFiles)
        {
            var data = new List<byte>(Enumerable.Repeat((byte)0xAB, Header));
            foreach (var file in referencedFiles)
            {
                var entry = new byte[Slot];
                Encoding.Unicode.GetBytes("%MCAMDIR%" + file).CopyTo(entry, 0);
                data.AddRange(entry);
                data.AddRange(Enumerable.Repeat((byte)0xCD, Gap));
            }
            File.WriteAllBytes(path, data.ToArray());
        }

        private FileData Entry(string file, string updatedFile, int index) =>
            new FileData { File = PathOf(file), UpdatedFile = PathOf(updatedFile), FilePos = EntryPos(index), EntryLength = Slot };

        [Fact]
        public void UpdateFileEntry_RefusesAnEntryThatNamesAnotherFile()
        {
            WriteReferringFile(PathOf("control.welrivik-control"), PathOf("other.pst"));
            var before = File.ReadAllBytes(PathOf("control.welrivik-control"));

            Assert.False(Service.UpdateFileEntry(PathOf("control.welrivik-control"), Entry("post1.pst", "mill.pst", 0)));

            Assert.Equal(before, File.ReadAllBytes(PathOf("control.welrivik-control")));
            var log = new LogReadWriteService().ReadLogFile(PathOf(LogReadWriteService.LogFileName));
            Assert.Contains(log, e => e.EntryType == LogEntryType.Error && e.Message.Contains(PathOf("other.pst")));
        }

        [Fact]
        public void WriteUpdatedFileEntry_RefusesANameLongerThanItsSlot_LeavingTheNextEntry()
        {
            WriteReferringFile(PathOf("machine.mmd"), PathOf("control.welrivik-control"), PathOf("post1.pst"));
            var before = File.ReadAllBytes(PathOf("machine.mmd"));
            string longName = "%MCAMDIR%" + PathOf(new string('a', Slot / 2) + ".welrivik-control");

            Assert.False(Service.WriteUpdatedFileEntry(PathOf("machine.mmd"), PathOf("control.welrivik-control"), longName, EntryPos(0), Slot));

            Assert.Equal(before, File.ReadAllBytes(PathOf("machine.mmd")));
        }

        [Fact]
        public void RevertAllFiles_RestoresTheBackedUpFiles_EvenReadOnlyOnes()
        {
            WriteReferringFile(PathOf("machine.mmd"), PathOf("control.welrivik-control"));
            File.WriteAllText(PathOf("control.welrivik-control"), "original");
            var original = File.ReadAllBytes(PathOf("machine.mmd"));
            string zip = PathOf("backup.zip");
            new ZippingService(Service).ZipFiles(zip, new[] { PathOf("machine.mmd"), PathOf("control.welrivik-control") });
            File.WriteAllText(PathOf("machine.mmd"), "changed");
            File.Delete(PathOf("control.welrivik-control"));
            new FileInfo(PathOf("machine.mmd")).IsReadOnly = true;

            Assert.True(Service.RevertAllFiles(zip));

            Assert.Equal(original, File.ReadAllBytes(PathOf("machine.mmd")));
            Assert.Equal("original", File.ReadAllText(PathOf("control.welrivik-control")));
            Assert.Equal((Strings.OriginalFilesRestored, Strings.RevertFiles), messageBox.Messages.Single());
        }

        [Fact]
        public void RenameFile_OntoAnExistingFile_OnlyWhenTheUserAgreesToOverwrite()
        {
            File.WriteAllText(PathOf("old.pst"), "old");
            File.WriteAllText(PathOf("new.pst"), "new");

            messageBox.Answer = MessageBoxResult.No;
            Assert.False(Service.RenameFile(PathOf("old.pst"), PathOf("new.pst"), false));
            Assert.Equal("new", File.ReadAllText(PathOf("new.pst")));

            messageBox.Answer = MessageBoxResult.Yes;
            Assert.True(Service.RenameFile(PathOf("old.pst"), PathOf("new.pst"), false));
            Assert.Equal("old", File.ReadAllText(PathOf("new.pst")));
            Assert.False(File.Exists(PathOf("old.pst")));
        }

        [Fact]
        public void DeleteFile_RefusesAReadOnlyFileThatCannotBeUnlocked()
        {
            // As root a read-only flag alone stops nothing here; the immutable attribute locks the
            // file the way a read-only file is locked for a user.
            string file = PathOf("locked.pst");
            File.WriteAllText(file, "locked");
            new FileInfo(file).IsReadOnly = true;
            Chattr("+i", file);
            try
            {
                Assert.True(Service.IsFileReadOnly(file));
                Assert.False(Service.DeleteFile(file));
                Assert.True(File.Exists(file));
                Assert.Equal($"{Strings.ErrReadonlyLocked}\n{file}", messageBox.Messages.Single().Message);
            }
            finally
            {
                Chattr("-i", file);
            }
        }

        private static void Chattr(string flag, string file)
        {
            using (var process = Process.Start(new ProcessStartInfo("chattr", $"{flag} \"{file}\"") { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        internal class RecordingMessageBox : IMessageBoxService
        {
            public List<(string Message, string Caption)> Messages { get; } = new List<(string, string)>();
            public MessageBoxResult Answer { get; set; } = MessageBoxResult.No;

            public MessageBoxResult Show(string message, string caption)
            {
                Messages.Add((message, caption));
                return MessageBoxResult.OK;
            }

            public MessageBoxResult Show(string message, string caption, MessageBoxButton button, MessageBoxImage image)
            {
                Messages.Add((message, caption));
                return button == MessageBoxButton.YesNo ? Answer : MessageBoxResult.OK;
            }

            public void ShowError(string message) => Messages.Add((message, null));

            public bool AskUserAbort(string message)
            {
                Messages.Add((message, null));
                return true;
            }
        }
    }
}
