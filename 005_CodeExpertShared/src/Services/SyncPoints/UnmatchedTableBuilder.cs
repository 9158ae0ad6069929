/*
 * Collects streams of unmatched entries and turns them into an UnmatchedTable. Each CreateStream
 * call adds an empty list and returns a stream builder that appends into it. Streams keep their
 * creation order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CodeExpert.Shared.Services.SyncPoints {
    public class UnmatchedTableBuilder<TSyncPoint> {
        private readonly List<List<UnmatchedStreamEntry<TSyncPoint>>> streams = new List<List<UnmatchedStreamEntry<TSyncPoint>>>();

        #region Methods

        public UnmatchedStreamBuilder<TSyncPoint> CreateStream() {
            var entries = new List<UnmatchedStreamEntry<TSyncPoint>>();
            streams.Add(entries);

            return new UnmatchedStreamBuilder<TSyncPoint>(this, entries);
        }

        /// <summary>
        /// Each call takes a fresh snapshot, because UnmatchedStream and UnmatchedTable copy their
        /// inputs. The builder stays usable, and later additions do not alter tables already
        /// returned.
        /// </summary>
        public UnmatchedTable<TSyncPoint> ToTable() {
            // Convert the streams to read-only collection recursively.
            return new UnmatchedTable<TSyncPoint>(streams.Select(stream => new UnmatchedStream<TSyncPoint>(stream)));
        }

        #endregion
    }
}
