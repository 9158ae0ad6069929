using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security;

namespace QualeRa.ImportExport
{
    /// <summary>
    ///     A concrete file system abstraction for the underlying OS file system.
    /// </summary>
    public class OsFileSystem : IFileSystem
    {
        /// <summary>
        ///     Returns a random file name that includes a full path and has a 0-byte file at that location.
        /// </summary>
        /// <returns>
        ///     A random file name that includes a full path.
        /// </returns>
        public string GetTempFileName()
        {
            // Path.GetTempFileName creates the empty file on disk, so callers own a real file that
            // must be deleted later; it throws IOException when no unique name can be made or the
            // temp folder is full.
            return Path.GetTempFileName();
        }

        /// <summary>
        ///     Gets the path to the current user's temporary folder.
        /// </summary>
        /// <returns>
        ///     The path to the current user's temporary folder.
        /// </returns>
        /// <exception cref="IOException">A file error occurred getting the temporary path.</exception>
        public string GetTempPath()
        {
            try
            {
                // Only SecurityException is translated here, so callers of this wrapper need to
                // handle just IOException for a permission failure.
                return Path.GetTempPath();
            }
            catch (SecurityException ex)
            {
                throw new IOException(ex.Message, ex);
            }
        }

        /// <summary>
        ///     Opens the specified file with the specified mode, access and sharing values.
        /// </summary>
        /// <param name="filePath">The path to the file to be opened.</param>
        /// <param name="fileMode">The mode that defines how the file is opened.</param>
        /// <param name="fileAccess">
        ///     A bitwise combination of the <see cref="T:System.IO.FileAccess" /> values that determines how the
        ///     file can be accessed by the <see cref="T:System.IO.FileStream" /> object. This also determines the values
        ///     returned by the <see cref="P:System.IO.FileStream.CanRead" /> and <see cref="P:System.IO.FileStream.CanWrite" />
        ///     properties of the <see cref="T:System.IO.FileStream" /> object. <see cref="P:System.IO.FileStream.CanSeek" />
        ///     is <see langword="true" /> if <paramref name="filePath" /> specifies a disk file.
        /// </param>
        /// <param name="fileShare">A bitwise combination of the <see cref="T:System.IO.FileShare" /> Enumeration values.</param>
        /// <returns>A file stream to the specified file.</returns>
        /// <exception cref="ArgumentNullException">
        ///     The argument to the <paramref name="filePath" /> parameter is a null reference.
        /// </exception>
        /// <exception cref="IOException">A file error occured while opening the file stream.</exception>
        public Stream OpenFileStream(string filePath, FileMode fileMode, FileAccess fileAccess, FileShare fileShare)
        {
            // The null check comes before the try block so that ArgumentNullException reaches the
            // caller unchanged instead of being folded into an IOException by the
            // ArgumentException handler.
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            // Every catch below assigns this variable before control reaches the final throw, so
            // it is never null there; a success returns from inside the try.
            Exception exception;

            try
            {
                // IOException and its subclasses (FileNotFoundException,
                // DirectoryNotFoundException) are not caught and pass straight through, which
                // still honours the IOException-only contract.
                return new FileStream(filePath, fileMode, fileAccess, fileShare);
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }
            catch (SecurityException ex)
            {
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }

            // The original exception is kept as InnerException so the exact cause can still be
            // told apart, while callers catch a single type.
            throw new IOException(exception.Message, exception);
        }

        /// <summary>
        ///     Gets an instance of a write-only text writer for the given file path.
        /// </summary>
        /// <param name="filePath">The path to the file to be opend for writing.</param>
        /// <param name="append">True to append the data to the file; false to overwrite the file.</param>
        /// <returns>An instance of a text writer for the given file path.</returns>
        /// <exception cref="ArgumentNullException">The argument to the <paramref name="filePath" /> parameter is a null reference.</exception>
        /// <exception cref="IOException">A file error occurred attempting to open the file stream.</exception>
        public TextWriter WriteTextFile(string filePath, bool append)
        {
            // As in OpenFileStream, the null check stays outside the try so ArgumentNullException
            // is not rewrapped as IOException.
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            Exception exception;

            try
            {
                // StreamWriter uses UTF-8 without a byte order mark here; with append false an
                // existing file is truncated.
                return new StreamWriter(filePath, append);
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }
            catch (SecurityException ex)
            {
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }

            throw new IOException(exception.Message, exception);
        }

        /// <summary>
        ///     Creates a system that can safely overwrite a file without damaging the original in case of a fatal error.
        /// </summary>
        /// <param name="filePath">The full path of the file to overwrite.</param>
        /// <returns>An instance of <see cref="ISafeFileOverwrite" />.</returns>
        public ISafeFileOverwrite CreateSafeOverwriteFile(string filePath)
        {
            // The temp file is created inside the SafeFileOverwrite constructor, so the returned
            // object owns a file on disk and must be disposed or committed to remove it.
            if (filePath == null)
            {
                throw new ArgumentNullException(nameof(filePath));
            }

            return new SafeFileOverwrite(this, filePath);
        }

        /// <summary>
        ///     Copies an existing file to a new file.
        /// </summary>
        /// <param name="source">The file to copy.</param>
        /// <param name="destination">The name of the destination file.</param>
        /// <param name="overwrite">
        ///     True if the destination file can be overwritten; otherwise, false.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     The argument to the <paramref name="source" /> or
        ///     <paramref name="destination" /> parameter is a null reference.
        /// </exception>
        /// <exception cref="IOException">A file error occurred attempting to copy the file.</exception>
        public void CopyFile(string source, string destination, bool overwrite)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (destination == null)
            {
                throw new ArgumentNullException(nameof(destination));
            }

            // Starts as null because the try block can finish normally; the check below rethrows
            // only when a catch has set it.
            Exception exception = null;

            try
            {
                // The source timestamps are read before the copy, because once the copy is made
                // the source access time may already have moved on.
                var creationTimeUtc = File.GetCreationTimeUtc(source);
                var accessTimeUtc = File.GetLastAccessTimeUtc(source);
                var writeTimeUtc = File.GetLastWriteTimeUtc(source);

                // File.Copy makes the destination with a fresh creation time, so the three setters
                // below give it the source's times and the copy looks unchanged to anything that
                // compares timestamps.
                File.Copy(source, destination, overwrite);

                // If a timestamp setter fails, the copied file stays in place with partly updated
                // times; the error is still reported as IOException.
                File.SetCreationTimeUtc(destination, creationTimeUtc);
                File.SetLastAccessTimeUtc(destination, accessTimeUtc);
                File.SetLastWriteTimeUtc(destination, writeTimeUtc);
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }

            if (exception != null)
            {
                throw new IOException(exception.Message, exception);
            }
        }

        /// <summary>
        ///     Moves a specified file to a new location.
        /// </summary>
        /// <param name="source">The name of the file to move.</param>
        /// <param name="destination">The new path for the file.</param>
        /// <exception cref="ArgumentNullException">
        ///     The argument to the <paramref name="source" /> or
        ///     <paramref name="destination" /> parameter is a null reference.
        /// </exception>
        /// <exception cref="IOException">A file error occurred attempting to move the file.</exception>
        public void MoveFile(string source, string destination)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }

            if (destination == null)
            {
                throw new ArgumentNullException(nameof(destination));
            }

            Exception exception = null;

            try
            {
                // File.Move throws IOException when the destination already exists; it does not
                // overwrite, unlike CopyFile with overwrite set.
                File.Move(source, destination);
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }

            if (exception != null)
            {
                throw new IOException(exception.Message, exception);
            }
        }

        /// <summary>
        ///     Deletes a specified file.
        /// </summary>
        /// <param name="path">The name of the file to be deleted.</param>
        /// <exception cref="ArgumentNullException">
        ///     The argument to the <paramref name="path" /> parameter is
        ///     a null reference.
        /// </exception>
        /// <exception cref="IOException">A file error occurred attempting to delete the file.</exception>
        public void DeleteFile(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            Exception exception = null;

            try
            {
                // File.Delete does not throw when the file is missing, so deleting twice is
                // harmless; SafeFileOverwrite relies on this after a commit followed by Dispose.
                File.Delete(path);
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }

            if (exception != null)
            {
                throw new IOException(exception.Message, exception);
            }
        }

        /// <summary>
        ///     Deletes the specified directory and, if indicated, any subdirectories and files in the directory.
        /// </summary>
        /// <param name="path">The name of the directory to remove.</param>
        /// <param name="recursive">
        ///     True to remove directories, subdirectories, and files in path; otherwise false.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     The argument to the <paramref name="path" /> parameter is a null reference.
        /// </exception>
        /// <exception cref="IOException">A file error occurred attempting to delete the directory.</exception>
        public void DeleteDirectory(string path, bool recursive)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            Exception exception = null;

            try
            {
                // With recursive false, a directory that is not empty makes Directory.Delete throw
                // IOException.
                Directory.Delete(path, recursive);
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (IOException ex)
            {
                // IOException is caught too and wrapped again, so a failure here arrives as an
                // IOException whose InnerException holds the original IOException.
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }

            if (exception != null)
            {
                throw new IOException(exception.Message, exception);
            }
        }

        /// <summary>
        ///     Creates all directories and subdirectories as specified by the path.
        /// </summary>
        /// <param name="path">The name of the directory to create.</param>
        /// <exception cref="ArgumentNullException">
        ///     The argument to the <paramref name="path" /> parameter is a null reference.
        /// </exception>
        /// <exception cref="IOException">A file error occurred attempting to create the directory.</exception>
        public void CreateDirectory(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            Exception exception = null;

            try
            {
                // Directory.CreateDirectory succeeds without effect when the directory already
                // exists, and creates any missing parent directories.
                Directory.CreateDirectory(path);
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }

            if (exception != null)
            {
                throw new IOException(exception.Message, exception);
            }
        }

        /// <summary>
        ///     Returns the names of files (including their paths) in the specified directory.
        /// </summary>
        /// <param name="path">
        ///     The relative or absolute path to the directory to search.
        ///     This string is not case-sensitive.
        /// </param>
        /// <param name="searchPattern">
        ///     The search string to match against the names of files in path.
        ///     This parameter can contain a combination of valid literal path and wildcard (* and ?) characters, but does not
        ///     support regular expressions.
        /// </param>
        /// <param name="searchOption">
        ///     One of the <see cref="T:System.IO.SearchOption" /> values that specifies whether the search operation
        ///     should include all subdirectories or only the current directory.
        /// </param>
        /// <returns>An array of the full names (including paths) for the files in the specified directory.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="path" /> or <paramref name="searchPattern" /> is null.</exception>
        /// <exception cref="System.IO.IOException">System.IO.IOException: path is a file name.-or-A network error has occurred.</exception>
        public IList<string> GetDirectoryFiles(string path, string searchPattern, SearchOption searchOption)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            if (searchPattern == null)
            {
                throw new ArgumentNullException(nameof(searchPattern));
            }

            Exception exception;

            try
            {
                // The array returned by Directory.GetFiles is handed back as an IList, so callers
                // cannot add or remove items.
                return Directory.GetFiles(path, searchPattern, searchOption);
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }

            throw new IOException(exception.Message, exception);
        }

        /// <summary>
        ///     Determines whether the specified file exists.
        /// </summary>
        /// <param name="path">The file to check.</param>
        /// <returns>True if the caller has the required permissions and path contains the name of an existing file; otherwise, false.</returns>
        public bool FileExists(string path)
        {
            // File.Exists returns false rather than throwing for null, empty or invalid paths and
            // when access is denied, so no wrapping is needed.
            return File.Exists(path);
        }

        /// <summary>
        ///     Determines whether the given path refers to an existing directory on disk.
        /// </summary>
        /// <param name="path">The path to test.</param>
        /// <returns>True if path refers to an existing directory; otherwise, false.</returns>
        public bool DirectoryExists(string path)
        {
            // Like File.Exists, Directory.Exists returns false for null or invalid input instead
            // of throwing.
            return Directory.Exists(path);
        }

        /// <summary>
        ///     Returns the date and time, in coordinated universal time (UTC), that the specified file or directory was last
        ///     written to.
        /// </summary>
        /// <param name="path">The file or directory for which to obtain write date and time information.</param>
        /// <returns>The date and time that the specified file or directory was last written to.</returns>
        /// <exception cref="ArgumentNullException">The argument to the <paramref name="path" /> parameter is a null reference.</exception>
        /// <exception cref="IOException">A file error occurred attempting to get the time.</exception>
        public DateTime GetLastWriteTimeUtc(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            Exception exception;

            try
            {
                // For a file that does not exist File.GetLastWriteTimeUtc returns a fixed
                // placeholder time (1601-01-01 UTC) instead of throwing, so callers should check
                // existence first.
                return File.GetLastWriteTimeUtc(path);
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }

            throw new IOException(exception.Message, exception);
        }

        /// <summary>
        ///     Returns the date and time, in coordinated universal time (UTC), that the specified file or directory was created.
        /// </summary>
        /// <param name="path">The file or directory for which to obtain create date and time information.</param>
        /// <returns>The date and time that the specified file or directory was created.</returns>
        /// <exception cref="ArgumentNullException">The argument to the <paramref name="path" /> parameter is a null reference.</exception>
        /// <exception cref="IOException">A file error occurred attempting to get the time.</exception>
        public DateTime GetCreationTimeUtc(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            Exception exception;

            try
            {
                // As with the write time, a missing file gives the 1601 placeholder rather than an
                // exception.
                return File.GetCreationTimeUtc(path);
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }

            throw new IOException(exception.Message, exception);
        }

        /// <summary>
        ///     Returns the length of the file in bytes.
        /// </summary>
        /// <param name="path">The path of the file to check.</param>
        /// <returns>The length of the file in bytes.</returns>
        /// <exception cref="ArgumentNullException">The argument to the <paramref name="path" /> parameter is a null reference.</exception>
        /// <exception cref="IOException">A file error occurred attempting to get the length.</exception>
        public long GetFileLength(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path));
            }

            Exception exception;
            try
            {
                // FileInfo.Length throws FileNotFoundException for a missing file; being an
                // IOException, it passes through without being caught.
                var fi = new FileInfo(path);
                return fi.Length;
            }
            catch (SecurityException ex)
            {
                exception = ex;
            }
            catch (ArgumentException ex)
            {
                exception = ex;
            }
            catch (UnauthorizedAccessException ex)
            {
                exception = ex;
            }
            catch (NotSupportedException ex)
            {
                exception = ex;
            }

            throw new IOException(exception.Message, exception);
        }

        /// <summary>
        ///     Transforms a given path to an equivalent path that is relative to the given location.
        /// </summary>
        /// <param name="fromPath">The source path from which to build the target relative path.</param>
        /// <param name="toPath">The target path from which the relative path is built.</param>
        /// <returns>
        ///     The path, relative to the source path, of the target path; or null if either the source or target path are null.
        /// </returns>
        public string GetRelativePath(string fromPath, string toPath)
        {
            // Null input gives a null result, not an exception; callers must check for null.
            if (fromPath == null || toPath == null)
            {
                return null;
            }

            // new Uri throws UriFormatException for a relative path, so both arguments must be
            // absolute.
            var from = new Uri(fromPath);
            var to = new Uri(toPath);

            // Paths with different schemes, such as a file path and a web address, have no
            // relative form, so null is returned.
            if (from.Scheme != to.Scheme)
            {
                return null;
            }

            // MakeRelativeUri escapes characters such as spaces (space becomes %20), so the result
            // is unescaped back into ordinary path text.
            var relative = Uri.UnescapeDataString(from.MakeRelativeUri(to).ToString());
            // Uri output uses '/' separators; for file paths they are turned back into '\' to get
            // a Windows path, e.g. "..\sub\a.dxf".
            if (to.Scheme.ToUpperInvariant() == "FILE")
            {
                // fromPath is taken as a file, not a folder: from "C:\a\b.txt" to "C:\a\c\d.txt"
                // gives "c\d.txt". A folder path needs a trailing separator to be treated as a
                // folder.
                relative = relative.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            }

            return relative;
        }

        /// <summary>
        ///     Transforms a given path to an equivalent path that is absolute.
        /// </summary>
        /// <param name="fromPath">The path that the absolute path is relative to.</param>
        /// <param name="toPath">A path that is to be transformed into an absolute path.</param>
        /// <returns>
        ///     The absolute equivalent of the given path; or null if either the source and target paths are null.
        /// </returns>
        /// <exception cref="FormatException">
        ///     The toPath parameter specifies an invalid path or the fromPath parameter
        ///     is an invalid path when toPath is in a relative path format.
        /// </exception>
        public string GetAbsolutePath(string fromPath, string toPath)
        {
            // Null input gives a null result, like GetRelativePath.
            if (fromPath == null || toPath == null)
            {
                return null;
            }

            try
            {
                // Path.Combine returns toPath unchanged when it is rooted, so fromPath is ignored
                // in this branch.
                if (Path.IsPathRooted(toPath))
                {
                    return Path.Combine(fromPath, toPath);
                }

                // The Uri round trip and GetFullPath resolve "." and ".." segments, e.g. "C:\a\b"
                // with "..\c.dxf" gives "C:\a\c.dxf".
                var uri = new Uri(Path.Combine(fromPath, toPath), UriKind.Absolute);
                return Path.GetFullPath(uri.LocalPath);
            }
            catch (ArgumentException ex)
            {
                // Path and Uri errors are turned into FormatException so callers handle a single
                // type for a bad path; UriFormatException is already a FormatException.
                throw new FormatException(ex.Message, ex);
            }
            catch (PathTooLongException ex)
            {
                throw new FormatException(ex.Message, ex);
            }
            catch (NotSupportedException ex)
            {
                throw new FormatException(ex.Message, ex);
            }
        }

        /// <summary>
        ///     A concrete implementation of <see cref="ISafeFileOverwrite" /> using <see cref="OsFileSystem" />.
        /// </summary>
        [DebuggerDisplay("{TempFilePath}")]
        private class SafeFileOverwrite : ISafeFileOverwrite, IDisposable
        {
            /// <summary>
            /// Holds a private temp file that the caller fills through TempFilePath; the
            /// destination is only touched when Commit runs.
            /// </summary>
            private readonly OsFileSystem fileSystem;
            private readonly string destinationFilePath;

            private bool disposed;
            private bool committed;

            public SafeFileOverwrite(OsFileSystem fileSystem, string destinationFilePath)
            {
                this.fileSystem = fileSystem;
                this.destinationFilePath = destinationFilePath;

                // The temp file exists on disk from construction on, so it leaks if this object is
                // neither committed nor disposed.
                TempFilePath = fileSystem.GetTempFileName();
            }

            public string TempFilePath { get; }

            public void Commit()
            {
                if (disposed)
                {
                    throw new ObjectDisposedException(nameof(ISafeFileOverwrite));
                }

                if (committed)
                {
                    throw new InvalidOperationException(
                        "File has already been committed to the destination file path.");
                }

                // The flag is set before the copy, so a failed copy cannot be retried with Commit;
                // the object must be disposed and a new one created.
                committed = true;

                // The destination is written only by this copy with overwrite set; if the copy
                // throws, the temp file is kept and whatever already sits at the destination is
                // not removed by this code.
                fileSystem.CopyFile(TempFilePath, destinationFilePath, true);

                // After a successful commit the temp file is no longer needed; Dispose later
                // deletes it again, which has no effect.
                DeleteTempFile();
            }

            public void Dispose()
            {
                if (disposed)
                {
                    return;
                }

                // Set before deleting so that repeated Dispose calls are harmless even if the
                // delete fails.
                disposed = true;

                DeleteTempFile();
            }

            private void DeleteTempFile()
            {
                // Cleanup errors are swallowed so a leftover temp file never hides the result of
                // Commit or breaks Dispose; the file may remain in the temp folder.
                try
                {
                    fileSystem.DeleteFile(TempFilePath);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
