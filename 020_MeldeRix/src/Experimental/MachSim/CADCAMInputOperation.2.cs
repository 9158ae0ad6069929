/*
 * Holds a readonly m_native object that the public Dispose releases through the dispose pattern,
 * and nests a show/hide switch and a column settings class for move presentation.
 */
namespace MeldeRix.Experimental.MachSim {
    public partial class CADCAMInputOperation : System.IDisposable {
        private protected readonly detail.bdc m_native;
        /// <summary>
        /// Defined as the negation of ==, so the two operators always give opposite results.
        /// </summary>
        public static bool operator !=(CADCAMInputOperation left, CADCAMInputOperation right) => !(left == right);

        public void NoOp() {
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing) {
            // Only a true disposing argument releases m_native; a call with false leaves it
            // untouched.
            if (disposing) { try { } finally { m_native.Dispose(); } }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this); /* Dispose Pattern */
        }

        public enum MovePresentationFormatSwitch {
            /// <summary>
            /// Values start at 1, so a default-initialised switch (0) is neither HIDE nor SHOW.
            /// </summary>
            HIDE = 1,
            SHOW = 2
        }

        public class MovePresentationFormatColumns {
            public MovePresentationFormatColumns() {
            }
        }
    }
}
