using System;
using System.IO;

namespace QualeRa.ImportExport
{
    /// <summary>
    /// Imports data in a specific <see cref="IFileFormat"/>.
    /// </summary>
    public interface IFileImporter
    {
        /// <summary>
        /// The type represented by this file importer.
        /// </summary>
        Type ImportType { get; }

        /// <summary>
        /// The file format this file importer supports.
        /// </summary>
        IFileFormat FileFormat { get; }

        /// <summary>
        /// Imports a <see cref="ImportType"/> instance from the specified <paramref name="filePath"/>.
        /// </summary>
        /// <param name="filePath">An existing file in the <see cref="FileFormat"/>.</param>
        /// <param name="optionProvider">Specialized options which can influence how reading occurs.</param>
        /// <returns>The result of reading the file.</returns>
        object Import(string filePath, IImportExportOptionProvider optionProvider);

        /// <summary>
        /// Imports a <see cref="ImportType"/> instance from the specified <paramref name="inputStream"/>.
        /// </summary>
        /// <param name="inputStream">An existing stream in the <see cref="FileFormat"/>.</param>
        /// <param name="optionProvider">Specialized options which can influence how reading occurs.</param>
        /// <returns>The result of reading the file.</returns>
        object Import(Stream inputStream, IImportExportOptionProvider optionProvider);
    }
}
