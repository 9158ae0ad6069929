/*
 * Appends sync points with their batch index to a list it does not create; the table builder owns
 * that list and reads it when building the table.
 */
using System;
using System.Collections.Generic;

namespace CodeExpert.Shared.Services.SyncPoints {
    /// <summary>
    /// Appends matched entries to a list owned by the table builder.
    /// </summary>
    public class MatchedStreamBuilder<TSyncPoint> {
        private readonly List<MatchedStreamEntry<TSyncPoint>> entries;

        internal MatchedStreamBuilder(List<MatchedStreamEntry<TSyncPoint>> entries) {
            this.entries = entries ?? throw new ArgumentNullException(nameof(entries));
        }

        #region Methods

        public MatchedStreamBuilder<TSyncPoint> AddSyncPoint(TSyncPoint syncPoint, int batchIndex) {
            entries.Add(new MatchedStreamEntry<TSyncPoint>(syncPoint, batchIndex));

            // Returning this lets calls chain, e.g. AddSyncPoint(a, 0).AddSyncPoint(b, 1) gives
            // entries (a,0) then (b,1).
            return this;
        }

        #endregion
    }
}
