using System;
using System.Collections.Generic;

namespace QualeRa.ImportExport
{
    /// <summary>
    /// Represents a file format for reading and/or writing an object instance.
    /// </summary>
    public interface IFileFormat
    {
        /// <summary>
        /// Specifies the name of this file format.
        /// </summary>
        String Name { get; }

        /// <summary>
        /// Specifies a description of this file format.
        /// </summary>
        String Description { get; }

        /// <summary>
        /// Specifies a collection of file extensions recognized by this file format.
        /// </summary>
        IList<String> Extensions { get; }

        /// <summary>
        /// Gets the default file path used when none is specified.
        /// </summary>
        string DefaultFilePath { get; }

        /// <summary>
        /// Determines if a file has an extension recognized by this format.
        /// </summary>
        bool HasMatchingExtension(string filePath, bool allowWildcard=false);

        /// <summary>
        /// Gets the default extension for this format.
        /// </summary>
        string DefaultFileExtension { get; }
    }
}
