using System;
using System.IO;

namespace QualeRa.ImportExport
{
    /// <summary>
    /// Exports data to a specific <see cref="IFileFormat"/>.
    /// </summary>
    public interface IFileExporter
    {
        /// <summary>
        /// The type represented by this file exporter.
        /// </summary>
        Type ExportType { get; }

        /// <summary>
        /// The file format this file exporter generates.
        /// </summary>
        IFileFormat FileFormat { get; }

        /// <summary>
        /// Exports a specified instance of <see cref="ExportType"/> to a file at <paramref name="filePath"/>.
        /// </summary>
        bool Export(object model, string filePath);

        /// <summary>
        /// Exports a specified instance of <see cref="ExportType"/> to the specified <paramref name="outputStream"/>.
        /// </summary>
        bool Export(object model, Stream outputStream);
    }
}
