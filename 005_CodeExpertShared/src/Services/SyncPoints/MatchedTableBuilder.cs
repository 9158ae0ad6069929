/*
 * Keeps one entry list per created stream and hands each list to a stream builder that appends
 * into it; ToTable copies every list into a read-only stream, in creation order.
 */
using System.Collections.Generic;
using System.Linq;

namespace CodeExpert.Shared.Services.SyncPoints {
    /// <summary>
    /// Streams are kept in creation order; ToTable snapshots them.
    /// </summary>
    public class MatchedTableBuilder<TSyncPoint> {
        private readonly List<List<MatchedStreamEntry<TSyncPoint>>> streams = new List<List<MatchedStreamEntry<TSyncPoint>>>();

        #region Methods

        public MatchedStreamBuilder<TSyncPoint> CreateStream() {
            var entries = new List<MatchedStreamEntry<TSyncPoint>>();
            streams.Add(entries);

            return new MatchedStreamBuilder<TSyncPoint>(entries);
        }

        public MatchedTable<TSyncPoint> ToTable() {
            // Entries added after this call do not reach the returned table, since each
            // MatchedStream copies its list; a later ToTable includes them.
            return new MatchedTable<TSyncPoint>(streams.Select(stream => new MatchedStream<TSyncPoint>(stream)));
        }

        #endregion
    }
}
