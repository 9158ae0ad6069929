using System;
using System.Collections.Generic;
using System.IO;

using SearchOption = System.IO.SearchOption;

namespace QualeRa.ImportExport
{
    #region IFileSystem
    
    /// <summary>
    /// Provides access to a file system for file and directory operations.
    /// </summary>
    public interface IFileSystem
    {
        #region File Utilities

        /// <summary>
        /// Gets a file path that can be used for temporary data.
        /// </summary>
        string GetTempFileName();

        /// <summary>
        /// Gets the file path folder that can be used for temporary data.
        /// </summary>
        string GetTempPath();

        /// <summary>
        /// Gets a stream for the specified file path.
        /// </summary>
        Stream OpenFileStream(string filePath, FileMode fileMode, FileAccess fileAccess, FileShare fileShare);

        /// <summary>
        /// Gets a text writer to the specified file path.
        /// </summary>
        TextWriter WriteTextFile(string filePath, bool append);

        /// <summary>
        /// Allows the caller to safely overwrite a file using a temporary file which is only copied once all writes are complete.
        /// </summary>
        ISafeFileOverwrite CreateSafeOverwriteFile(string filePath);

        /// <summary>
        /// Copies a file and optionally overwrites the file if it already exists.
        /// </summary>
        void CopyFile(string source, string destination, bool overwrite);

        /// <summary>
        /// Moves a specified file and overwrites the destination, if the destination file already exists.
        /// </summary>
        void MoveFile(string source, string destination);

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        void DeleteFile(string path);

        /// <summary>
        /// Deletes an empty directory from the file system. If the directory is not empty, the delete operation optionally deletes all the subdirectories in the directory.
        /// </summary>
        /// <param name="path">The path of the empty directory to remove.</param>
        /// <param name="recursive">Specify true to remove directories, subdirectories, and files in path; otherwise, false.</param>
        void DeleteDirectory(string path, bool recursive);

        /// <summary>
        /// Ensures the specified directory is created.
        /// </summary>
        void CreateDirectory(string path);

        /// <summary>
        /// Returns a collection of file paths that matches a search pattern in a specified directory, and optionally searches subdirectories.
        /// </summary>
        IList<string> GetDirectoryFiles(string path, string searchPattern, SearchOption searchOption);

        /// <summary>
        /// Determines whether the specified file exists.
        /// </summary>
        bool FileExists(string path);

        /// <summary>
        /// Determines whether the specified directory exists.
        /// </summary>
        bool DirectoryExists(string path);

        /// <summary>
        /// Returns the date, in coordinated universal time (UTC) format, of when the specified file or directory was since last written to.
        /// </summary>
        DateTime GetLastWriteTimeUtc(string path);

        /// <summary>
        /// Returns the date, in coordinated universal time (UTC) format, of when the specified file or directory was created.
        /// </summary>
        DateTime GetCreationTimeUtc(string path);

        /// <summary>
        /// Gets the length of the file at the specified path in bytes.
        /// </summary>
        long GetFileLength(string path);

        /// <summary>
        /// Gets the relative path from <paramref name="fromPath"/> to <paramref name="toPath"/>
        /// </summary>
        string GetRelativePath(string fromPath, string toPath);

        /// <summary>
        /// Gets the absolute path of <paramref name="toPath"/> from the current <paramref name="fromPath"/>
        /// </summary>
        string GetAbsolutePath(string fromPath, string toPath);

        #endregion
    }

    #endregion
}
