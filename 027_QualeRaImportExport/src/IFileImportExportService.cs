using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ComponentModel;

namespace QualeRa.ImportExport
{
    /// <summary>
    /// Provides methods to import and export files using various <see cref="IFileFormat"/> implementations.
    /// </summary>
    public interface IFileImportExportService : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the collection of registered formats.
        /// </summary>
        IEnumerable<IFileExporter> FileExporters { get; }

        /// <summary>
        /// Gets the collection of registered formats.
        /// </summary>
        IEnumerable<IFileImporter> FileImporters { get; }

        /// <summary>
        /// Gets the collection of registered import/export classes.
        /// </summary>
        IEnumerable<ImportExportType> ImportExportTypes { get; }

        /// <summary>
        /// Gets all of the known import/export types from which an importable instance can be created.
        /// </summary>
        IEnumerable<ImportExportType> ImportableTypes { get; }

        /// <summary>
        /// Unregister a file importer, ensures the ImportExportTypes are updated.
        /// </summary>
        /// <param name="fileImporter">File importer to unregister.</param>
        void UnRegisterFileImporter(IFileImporter fileImporter);

        /// <summary>
        /// Registers a <see cref="IFileExporter"/> instance used to generate a file or stream from object instances.
        /// </summary>
        void RegisterFileExporter(IFileExporter fileExporter);

        /// <summary>
        /// Registers a <see cref="IFileImporter"/> instance used to recieve object instances from a file or stream.
        /// </summary>
        void RegisterFileImporter(IFileImporter fileImporter);

        /// <summary>
        /// Registers a <see cref="ImportExportType"/> instance to enable basic user interactions like targetted browsing or handling multiple formats for the same type.
        /// </summary>
        void RegisterImportExportType(ImportExportType type);

        /// <summary>
        /// Gets the first <see cref="IFileExporter"/> which matches the specified file format.
        /// </summary>
        IFileExporter FindDefaultExporter(IFileFormat format);

        /// <summary>
        /// Gets the first <see cref="IFileExporter"/> which exports the specified type.
        /// </summary>
        IFileExporter FindDefaultExporter(Type type);

        /// <summary>
        /// Gets the first <see cref="IFileImporter"/> which imports the specified type and can load an instance from the specified file.
        /// </summary>
        IFileImporter FindDefaultImporter(Type importType, string filePath=null);

        /// <summary>
        /// Gets a list of <see cref="IFileImporter"/> which have common extensions with the specified <see cref="IFileFormat"/>.
        /// </summary>
        IEnumerable<IFileImporter> FindLikelyFileImporters(IFileFormat fileFormat);

        /// <summary>
        /// Gets a list of <see cref="IFileImporter"/> which have common extensions with the specified filePath.
        /// </summary>
        IEnumerable<IFileImporter> FindLikelyFileImporters(string filePath);

        /// <summary>
        /// Gets a list of <see cref="IFileImporter"/> which import the specified type.
        /// </summary>
        IEnumerable<IFileImporter> FindLikelyFileImporters(Type importType);

        /// <summary>
        /// Imports an instance which was exported using the <see cref="IFileFormat"/> of the specified <see cref="IFileImporter"/> from the specified file.
        /// </summary>
        /// <param name="filePath">Path to a file that was exported.</param>
        /// <param name="importer">The importer used to import an instance from the file.</param>
        /// <param name="optionProvider">A optionProvider of import/export options specializing various translation behaviors.</param>
        object Import(String filePath, IFileImporter importer, IImportExportOptionProvider optionProvider=null);

        /// <summary>
        /// Imports an instance as a valid reference to T from a file, attempting to find an importer capable of loading an instance of T.
        /// </summary>
        /// <param name="filePath">Path to a file that was exported.</param>
        /// <param name="importer">The importer used to import an instance of T from the file.</param>
        /// <param name="optionProvider">A optionProvider of import/export options specializing various translation behaviors.</param>
        T Import<T>(String filePath, IFileImporter importer, IImportExportOptionProvider optionProvider=null) where T : class;

        /// <summary>
        /// Imports an instance as a valid reference to T from a file, attempting to find an importer capable of loading an instance of T.
        /// </summary>
        /// <param name="filePath">Path to a file that was exported.</param>
        /// <param name="importer">The importer used to import an instance of T from the file.</param>
        /// <param name="optionProvider">A optionProvider of import/export options specializing various translation behaviors.</param>
        T Import<T>(String filePath, out IFileImporter importer, IImportExportOptionProvider optionProvider=null) where T : class;

        /// <summary>
        /// Exports the specified model to a specified export path using a specified exporter.
        /// </summary>
        bool Export(Object model, string filePath, IFileExporter exporter);

        /// <summary>
        /// Exports an object instance of type T to the specified file, attempting to find an exporter capable of generating files from values of type <typeparamref name= "T" />.
        /// </summary>
        bool Export<T>(T model, String filePath) where T : class;
    }
}
