/*
 * Fluent builder that appends sync points, each tagged with a match type, to one stream of an
 * UnmatchedTableBuilder. It writes straight into the list that the table builder created and
 * holds, so added entries appear in the table when ToTable runs. CreateStream and ToTable pass
 * through to the table builder, so a whole table can be described in one call chain.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.ObjectBuilder2;

namespace CodeExpert.Shared.Services.SyncPoints {
    public class UnmatchedStreamBuilder<TSyncPoint> {
        /// <summary>
        /// The same list object the table builder keeps for this stream. It is never replaced, only
        /// appended to.
        /// </summary>
        private readonly List<UnmatchedStreamEntry<TSyncPoint>> entries;

        internal UnmatchedStreamBuilder(UnmatchedTableBuilder<TSyncPoint> tableBuilder, List<UnmatchedStreamEntry<TSyncPoint>> entries) {
            TableBuilder = tableBuilder ?? throw new ArgumentNullException(nameof(tableBuilder));
            this.entries = entries ?? throw new ArgumentNullException(nameof(entries));
        }

        #region Properties

        public UnmatchedTableBuilder<TSyncPoint> TableBuilder { get; }

        #endregion

        #region Methods

        public UnmatchedStreamBuilder<TSyncPoint> AddSyncPoint(TSyncPoint syncPoint, IMatchType<TSyncPoint> type) {
            if(syncPoint == null)
                throw new ArgumentNullException(nameof(syncPoint));
            if(type == null)
                throw new ArgumentNullException(nameof(type));

            entries.Add(new UnmatchedStreamEntry<TSyncPoint>(syncPoint, type));

            return this;
        }

        public UnmatchedStreamBuilder<TSyncPoint> AddSyncPoints(IEnumerable<TSyncPoint> syncPoints, IMatchType<TSyncPoint> type) {
            if(syncPoints == null)
                throw new ArgumentNullException(nameof(syncPoints));
            if(type == null)
                throw new ArgumentNullException(nameof(type));

            // Checks each element as it is added. A null element throws ArgumentException, and the
            // elements before it stay in the stream.
            syncPoints.ForEach(syncPoint => {
                if(syncPoint == null)
                    throw new ArgumentException("Sync point cannot be null.", nameof(syncPoints));

                entries.Add(new UnmatchedStreamEntry<TSyncPoint>(syncPoint, type));
            });

            return this;
        }

        /// <summary>
        /// Starts the next stream on the shared table builder. If this builder is kept, it still
        /// writes to its own stream.
        /// </summary>
        public UnmatchedStreamBuilder<TSyncPoint> CreateStream() {
            return TableBuilder.CreateStream();
        }

        public UnmatchedTable<TSyncPoint> ToTable() {
            return TableBuilder.ToTable();
        }

        #endregion
    }
}
