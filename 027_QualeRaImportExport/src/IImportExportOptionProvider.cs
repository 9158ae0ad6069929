namespace QualeRa.ImportExport
{
    /// <summary>
    /// Option lookup is keyed by type, so each format chooses its own options type.
    /// </summary>
    public interface IImportExportOptionProvider
    {
        /// <summary>
        /// Provides access to <see cref="IFileFormat"/> specific options.
        /// </summary>
        T GetOptions<T>();
    }
}
