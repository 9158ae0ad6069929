using System;

namespace QualeRa.ImportExport
{
    /// <summary>
    /// A type registered with the <see cref="IFileImportExportService"/> for browsing and for handling several formats of the same type.
    /// </summary>
    public class ImportExportType
    {
        /// <summary>
        /// Creates the registration of the specified type.
        /// </summary>
        public ImportExportType(Type type)
        {
            Type = type;
        }

        /// <summary>
        /// The type that importers create and exporters write.
        /// </summary>
        public Type Type { get; private set; }
    }
}
