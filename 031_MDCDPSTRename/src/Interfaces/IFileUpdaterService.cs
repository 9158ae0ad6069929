/*
 * Declares the file operations a rename relies on: reading and rewriting a file's path entry
 * inside the file that refers to it, read-only handling, deleting, renaming or copying, applying a
 * whole ChangeFiles set, and reverting from a backup zip.
 */
using MD_CD_PST_Rename.Models;

namespace MD_CD_PST_Rename.Interfaces
{
    public interface IFileUpdaterService
    {
        bool UpdateFileEntry(string targetFile, FileData fileData);
        bool WriteUpdatedFileEntry(string targetFile, string oldFilename, string newFilename, long filePosition, int dataLength);
        bool ReadFileEntry(string targetFile, FileData data, ref string filename);
        bool IsFileReadOnly(string filename);
        bool SetFileReadOnlyAccess(string filename, bool setReadOnly);
        bool DeleteFile(string filename);
        bool RenameFile(string oldName, string newName, bool copyInsteadOfRename);
        bool ApplyFileUpdates(ChangeFiles changeFiles);
        bool RevertAllFiles(string zipBackupFileName);
    }
}
