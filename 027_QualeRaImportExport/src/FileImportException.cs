/*
 * Reports a failed import, carrying the file path and the importer involved alongside the message
 * and an optional inner exception.
 */
using System;

namespace QualeRa.ImportExport
{
    public class FileImportException : Exception
    {
        /// <summary>
        /// Chains to the full constructor with a null inner exception.
        /// </summary>
        public FileImportException(string message, string filePath, IFileImporter importer)
            : this(message, filePath, importer, null)
        {
        }

        public FileImportException(string message, string filePath, IFileImporter importer, Exception innerException)
            : base(message, innerException)
        {
            FilePath = filePath;
            Importer = importer;
        }

        public string FilePath { get; private set; }

        public IFileImporter Importer { get; private set; }
    }
}
