using System;

namespace QualeRa.ImportExport
{
    /// <summary>
    /// Carries the model, target path and exporter of a failed export, so a handler can report
    /// which export failed without keeping that context separately.
    /// </summary>
    public class FileExportException : Exception
    {
        public FileExportException(string message, object model, string filePath, IFileExporter exporter) : this(message,
            model, filePath, exporter, null)
        {
        }

        /// <summary>
        /// Any of model, filePath and exporter may be null; the constructor stores them without
        /// checking.
        /// </summary>
        public FileExportException(string message, object model, string filePath, IFileExporter exporter,
            Exception innerException) : base(message, innerException)
        {
            Model = model;
            FilePath = filePath;
            Exporter = exporter;
        }

        /// <summary>
        ///     The model being exported.
        /// </summary>
        public object Model { get; private set; }

        /// <summary>
        ///     Path of the file being exported to.
        /// </summary>
        public string FilePath { get; private set; }

        /// <summary>
        ///     Exporter that was used to perform the export.
        /// </summary>
        public IFileExporter Exporter { get; private set; }
    }
}
