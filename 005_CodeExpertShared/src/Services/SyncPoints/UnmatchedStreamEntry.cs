/*
 * Immutable pairing of one sync point with the match type that decides what it can match. Only
 * code in this assembly can create entries, as UnmatchedStreamBuilder does.
 */
using System;
using System.Diagnostics;

namespace CodeExpert.Shared.Services.SyncPoints {
    [DebuggerDisplay("{SyncPoint}")]
    public class UnmatchedStreamEntry<TSyncPoint> {
        /// <summary>
        /// There are no null checks here; the builder methods validate both arguments first.
        /// </summary>
        internal UnmatchedStreamEntry(TSyncPoint syncPoint, IMatchType<TSyncPoint> type) {
            SyncPoint = syncPoint;
            Type = type;
        }

        #region Properties

        public TSyncPoint SyncPoint {
            get;
        }

        public IMatchType<TSyncPoint> Type {
            get;
        }

        #endregion
    }
}
