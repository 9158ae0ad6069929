using System.Diagnostics;

namespace CodeExpert.Shared.Services.SyncPoints {
    /// <summary>
    /// A sync point with the batch index of the group it was matched into.
    /// </summary>
    [DebuggerDisplay("{SyncPoint}, {BatchIndex}")]
    public class MatchedStreamEntry<TSyncPoint> {
        internal MatchedStreamEntry(TSyncPoint syncPoint, int batchIndex) {
            SyncPoint = syncPoint;
            BatchIndex = batchIndex;
        }

        #region Properties

        public TSyncPoint SyncPoint {
            get;
        }

        public int BatchIndex {
            get;
        }

        #endregion
    }
}
