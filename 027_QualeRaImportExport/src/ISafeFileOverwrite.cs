using System;

namespace QualeRa.ImportExport
{
    #region ISafeFileOverwrite

    /// <summary>
    /// Disposing presumably discards the temporary file when Commit was not called; nothing in this
    /// interface states it, so see the implementation.
    /// </summary>
    public interface ISafeFileOverwrite : IDisposable
    {
        /// <summary>
        /// Gets a temporary file which is a colocated with the actual target file but has a randomly generated name.
        /// </summary>
        string TempFilePath { get; }

        /// <summary>
        /// Copies the temporary file to its destination file path.
        /// </summary>
        void Commit();
    }

    #endregion
}
