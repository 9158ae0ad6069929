/*
 * Tests how DebuggerManager saves and loads breakpoints and watches through an
 * IFileImportExportService, and how a temporary breakpoint fires. Each test gets its own temporary
 * folder, set as the static RunningExtensionsConfigFolder before any manager is made, so SaveState
 * and LoadState write and read there. The nested service offers one format, which turns
 * DebuggerState to and from XML with a DataContractSerializer; every find method hands back that
 * format for DebuggerState, and registration is refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using CodeExpert.Shared.Debugger;
using Prism.Events;
using Prism.Logging;
using QualeRa.ImportExport;
using QualeRa.Infrastructure;
using Xunit;

namespace CodeExpert.Tests
{
    public class DebuggerManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh folder and
        /// Dispose removes it.
        /// </summary>
        private readonly string configFolder = Path.Combine(Path.GetTempPath(), "CodeExpertTests", Guid.NewGuid().ToString("N"));

        public DebuggerManagerTests()
        {
            Directory.CreateDirectory(configFolder);
            // A static setting, so each test sets it again before creating managers.
            MastercamSettings.RunningExtensionsConfigFolder = configFolder;
        }

        public void Dispose()
        {
            Directory.Delete(configFolder, true);
        }

        [Fact]
        public void SavedBreakpointsAndWatchesComeBackOnLoad()
        {
            var service = new DebuggerStateXmlService();
            DebuggerManager saving = CreateManager(service);
            saving.GetBreakPoints("mill.pst").Add(new DebuggerBreakPoint { LineNumber = 12, IsEnabled = true });
            // A collection requested for a second file with nothing added.
            saving.GetBreakPoints("empty.pst");
            saving.Watches.Add(new DebuggerWatch { Expression = "sub_start_seq" });

            // Saved under a "posts" subfolder, yet the check below finds the file in the config
            // folder under the base name.
            saving.SaveState(Path.Combine("posts", "mill.pst"));

            // The state file is named after the base file only, in the extensions' config folder.
            Assert.True(File.Exists(Path.Combine(configFolder, "mill.xml")));
            DebuggerManager loading = CreateManager(service);
            // Taken before loading, so the assertion after the load shows LoadState empties
            // existing collections in place.
            DebuggerBreakpointCollection heldBeforeLoad = loading.GetBreakPoints("old.pst");
            heldBeforeLoad.Add(new DebuggerBreakPoint { LineNumber = 1 });

            // A different folder still finds "mill.xml", since only the base file name picks the
            // state file.
            loading.LoadState(Path.Combine("elsewhere", "mill.pst"));

            Assert.Empty(heldBeforeLoad);
            DebuggerBreakPoint breakPoint = loading.GetBreakPoints("mill.pst").Single();
            Assert.Equal(12, breakPoint.LineNumber);
            Assert.True(breakPoint.IsEnabled);
            Assert.Equal("sub_start_seq", loading.Watches.Single().Expression);
            // Exactly one state file, so neither path leaves other files in the folder.
            Assert.Equal(new[] { "mill.xml" }, Directory.GetFiles(configFolder).Select(Path.GetFileName));
        }

        [Fact]
        public void LoadWithoutStateFileKeepsCurrentBreakpoints()
        {
            DebuggerManager manager = CreateManager(new DebuggerStateXmlService());
            manager.GetBreakPoints("mill.pst").Add(new DebuggerBreakPoint { LineNumber = 3 });

            // No state file exists for this name, so loading changes nothing.
            manager.LoadState("never-saved.pst");

            Assert.Equal(3, manager.GetBreakPoints("mill.pst").Single().LineNumber);
        }

        [Fact]
        public void TemporaryBreakPointStopsOnlyOnceAndOnlyOnItsLayerAndLine()
        {
            DebuggerManager manager = CreateManager(new DebuggerStateXmlService());
            manager.SetTemporaryBreakPoint("user", 40);

            // Wrong layer, then wrong line, does not stop; the exact pair stops once and then the
            // breakpoint is gone.
            Assert.False(manager.ProcessTemporaryBreakPoint("machine", 40));
            Assert.False(manager.ProcessTemporaryBreakPoint("user", 41));
            Assert.True(manager.ProcessTemporaryBreakPoint("user", 40));
            Assert.False(manager.ProcessTemporaryBreakPoint("user", 40));
        }

        private static DebuggerManager CreateManager(IFileImportExportService service)
        {
            // Each manager gets its own event aggregator and a logger that discards output.
            return new DebuggerManager(new EventAggregator(), service, new TextLogger(TextWriter.Null));
        }

        /// <summary>
        /// The host's import/export service with one XML format for DebuggerState.
        /// </summary>
        private sealed class DebuggerStateXmlService : IFileImportExportService
        {
            private readonly DebuggerStateXmlFormat format = new DebuggerStateXmlFormat();

            /// <summary>
            /// Never raised; the format set is fixed.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;

            public IEnumerable<IFileExporter> FileExporters => new IFileExporter[] { format };

            public IEnumerable<IFileImporter> FileImporters => new IFileImporter[] { format };

            public IEnumerable<ImportExportType> ImportExportTypes => Enumerable.Empty<ImportExportType>();

            public IEnumerable<ImportExportType> ImportableTypes => Enumerable.Empty<ImportExportType>();

            /// <summary>
            /// Registration throws NotSupportedException, since only the single XML format is
            /// offered.
            /// </summary>
            public void UnRegisterFileImporter(IFileImporter fileImporter) => throw new NotSupportedException();

            public void RegisterFileExporter(IFileExporter fileExporter) => throw new NotSupportedException();

            public void RegisterFileImporter(IFileImporter fileImporter) => throw new NotSupportedException();

            public void RegisterImportExportType(ImportExportType type) => throw new NotSupportedException();

            public IFileExporter FindDefaultExporter(IFileFormat fileFormat) => format;

            /// <summary>
            /// Only DebuggerState finds the format; any other type gets null.
            /// </summary>
            public IFileExporter FindDefaultExporter(Type type) => type == typeof(DebuggerState) ? format : null;

            public IFileImporter FindDefaultImporter(Type importType, string filePath = null) => importType == typeof(DebuggerState) ? format : null;

            public IEnumerable<IFileImporter> FindLikelyFileImporters(IFileFormat fileFormat) => FileImporters;

            public IEnumerable<IFileImporter> FindLikelyFileImporters(string filePath) => FileImporters;

            public IEnumerable<IFileImporter> FindLikelyFileImporters(Type importType) => FileImporters;

            public object Import(string filePath, IFileImporter importer, IImportExportOptionProvider optionProvider = null) => importer.Import(filePath, optionProvider);

            public T Import<T>(string filePath, IFileImporter importer, IImportExportOptionProvider optionProvider = null) where T : class => (T)importer.Import(filePath, optionProvider);

            /// <summary>
            /// Reports the single format as the importer used, whatever the file.
            /// </summary>
            public T Import<T>(string filePath, out IFileImporter importer, IImportExportOptionProvider optionProvider = null) where T : class
            {
                importer = format;
                return (T)format.Import(filePath, optionProvider);
            }

            public bool Export(object model, string filePath, IFileExporter exporter) => exporter.Export(model, filePath);

            /// <summary>
            /// Ignores T and always writes through the XML format.
            /// </summary>
            public bool Export<T>(T model, string filePath) where T : class => format.Export(model, filePath);
        }

        private sealed class DebuggerStateXmlFormat : FileFormatBase, IFileImporter, IFileExporter
        {
            /// <summary>
            /// Serializes DebuggerState with its data contract.
            /// </summary>
            private readonly DataContractSerializer serializer = new DataContractSerializer(typeof(DebuggerState));

            public DebuggerStateXmlFormat()
            {
                Name = "Debugger state";
                // The ".xml" extension matches the "mill.xml" state file the tests expect.
                Extensions.Add(".xml");
            }

            public Type ImportType => typeof(DebuggerState);

            public Type ExportType => typeof(DebuggerState);

            public IFileFormat FileFormat => this;

            public object Import(string filePath, IImportExportOptionProvider optionProvider)
            {
                using (Stream stream = File.OpenRead(filePath))
                {
                    return Import(stream, optionProvider);
                }
            }

            public object Import(Stream inputStream, IImportExportOptionProvider optionProvider) => serializer.ReadObject(inputStream);

            public bool Export(object model, string filePath)
            {
                using (Stream stream = File.Create(filePath))
                {
                    return Export(model, stream);
                }
            }

            public bool Export(object model, Stream outputStream)
            {
                serializer.WriteObject(outputStream, model);
                // Returns true once written; a write error surfaces as an exception instead.
                return true;
            }
        }
    }
}
