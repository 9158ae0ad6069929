namespace MeldeRix
{
    /// <summary>
    /// The StockManagerEccentricToolSpindle class provides control over the tool spindle's motion during eccentric turning operations.
    /// </summary>
    public partial class StockManagerEccentricToolSpindle : System.IDisposable
    {
        /// <summary>
        /// Readonly, so assigned only during construction.
        /// </summary>
        private protected readonly detail.NativeSpindle m_native;

        public void Reset()
        {
        }

        public void Dispose()
        {
            // Passing true marks an explicit call rather than cleanup from a finalizer.
            Dispose(true);
            // Comes after the cleanup call, so finalization is skipped only once disposal has
            // finished.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Used to specify if the tool spindle should be used for eccentric cutting
        /// </summary>
        public enum EccentricToolSpindleMode
        {
            /// <summary>
            /// Use the main spindle rotation angle only
            /// </summary>
            Off = 0,
            /// <summary>
            /// Synchronize the tool spindle rotation angle with the main spindle and workspace to perform eccentric cutting operations
            /// </summary>
            On = 1
        }
    }
}
