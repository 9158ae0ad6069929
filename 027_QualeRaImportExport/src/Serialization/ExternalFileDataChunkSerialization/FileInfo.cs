using System;
using System.Diagnostics;
using System.IO;

namespace QualeRa.ImportExport.Serialization.ExternalFileDataChunkSerialization
{
    /// <summary>
    /// File information.
    /// </summary>
    public class FileInfo
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FileInfo()
        {
            OriginalFileName = string.Empty;
            CurrentFileName = string.Empty;
            Comments = string.Empty;
            CreationTime = default(DateTime);
            LastWriteTime = default(DateTime);
        }

        /// <summary>
        /// FileInfo objects factory.
        /// </summary>
        /// <param name="filePath">Path to the file.</param>
        public FileInfo(string filePath)
        {
            // The FileVersionInfo fields may be null for files without version resources. The
            // writer stores null as empty.
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(filePath);
            OriginalFileName = versionInfo.OriginalFilename;
            CurrentFileName = versionInfo.FileName;
            Comments = versionInfo.Comments;

            // These are local times, and they are restored with the local setters on unpack.
            CreationTime = File.GetCreationTime(filePath);
            LastWriteTime = File.GetLastWriteTime(filePath);
        }

        /// <summary>
        /// Original filename.
        /// </summary>
        public string OriginalFileName { get; set; }

        /// <summary>
        /// Current filename.
        /// </summary>
        public string CurrentFileName { get; set; }

        /// <summary>
        /// Comments.
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Creation time.
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// Last write time.
        /// </summary>
        public DateTime LastWriteTime { get; set; }

        /// <summary>
        /// Test for object equality.
        /// </summary>
        /// <param name="rhs">Object to compare.</param>
        public bool Equals(FileInfo rhs)
        {
            if (rhs == null)
                return false;

            // DateTime equality compares ticks only and ignores Kind.
            return Comments == rhs.Comments &&
                   CreationTime == rhs.CreationTime &&
                   LastWriteTime == rhs.LastWriteTime &&
                   CurrentFileName == rhs.CurrentFileName &&
                   OriginalFileName == rhs.OriginalFileName;
        }
    }
}
