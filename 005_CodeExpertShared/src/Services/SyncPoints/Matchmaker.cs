/*
 * Assigns a batch index to every sync point in an unmatched table, so that matching sync points in
 * different streams share one index, then rebuilds the streams as a matched table. A first pass
 * walks streams and entries in order. Each entry not yet assigned opens a new batch and pulls in,
 * from each other stream, the first still-free entry of the same match type that the type reports
 * as matching. A dictionary keyed by stream and entry position records each assignment, and a
 * second pass copies every entry with its index into a MatchedTableBuilder.
 */
using System;
using System.Collections.Generic;

namespace CodeExpert.Shared.Services.SyncPoints {
    public class Matchmaker : IMatchmaker {
        [System.Diagnostics.DebuggerDisplay("{StreamIndex}, {SyncPointIndex}")]
        private struct TableAddress : IEquatable<TableAddress> {
            public TableAddress(int streamIndex, int syncPointIndex) {
                StreamIndex = streamIndex;
                SyncPointIndex = syncPointIndex;
            }

            #region Properties

            private int StreamIndex {
                get;
            }

            private int SyncPointIndex {
                get;
            }

            #endregion

            public bool Equals(TableAddress other) {
                return StreamIndex == other.StreamIndex && SyncPointIndex == other.SyncPointIndex;
            }

            public override bool Equals(object obj) {
                if(obj == null)
                    return false;
                if(obj is TableAddress other)
                    return Equals(other);
                return false;
            }

            /// <summary>
            /// Multiply-and-XOR mix. unchecked lets the product wrap on overflow instead of
            /// throwing in a checked context. Example: (1, 2) gives 397 ^ 2 = 399.
            /// </summary>
            public override int GetHashCode() {
                unchecked {
                    return (StreamIndex * 397) ^ SyncPointIndex;
                }
            }
        }

        public MatchedTable<TSyncPoint> Match<TSyncPoint>(UnmatchedTable<TSyncPoint> unmatchedTable) {
            if(unmatchedTable == null)
                throw new ArgumentNullException(nameof(unmatchedTable));

            // Next batch number to hand out. Batches are numbered 0, 1, 2 and so on, in the order
            // their first entry is met.
            var batchIndex = 0;
            var syncPointIndices = new Dictionary<TableAddress, int>();
            for(var i = 0; i < unmatchedTable.Streams.Count; ++i) {
                var stream = unmatchedTable.Streams[i];
                for(var j = 0; j < stream.Entries.Count; ++j) {
                    var address = new TableAddress(i, j);
                    // This entry already joined a batch opened by an earlier entry, so it opens
                    // none of its own.
                    if(syncPointIndices.ContainsKey(address))
                        continue;
                    syncPointIndices[address] = batchIndex;
                    var entry = stream.Entries[j];
                    // Searches the other streams for partners. Every stream before i has been
                    // fully assigned by this point, so only later streams can supply free entries.
                    // Other entries of the same stream are never joined to this batch, because k
                    // == i is skipped.
                    for(var k = 0; k < unmatchedTable.Streams.Count; ++k) {
                        if(k == i)
                            continue;
                        var otherStream = unmatchedTable.Streams[k];
                        for(var l = 0; l < otherStream.Entries.Count; ++l) {
                            var entryAddress = new TableAddress(k, l);
                            if(syncPointIndices.ContainsKey(entryAddress))
                                continue;
                            var otherEntry = otherStream.Entries[l];
                            // Types are compared by reference, so only entries added with the same
                            // match type object can match. AreMatching then compares the two sync
                            // points, always with the opening entry as the first argument.
                            if(entry.Type != otherEntry.Type)
                                continue;
                            if(!entry.Type.AreMatching(entry.SyncPoint, otherEntry.SyncPoint))
                                continue;
                            syncPointIndices[entryAddress] = batchIndex;
                            // At most one partner comes from each other stream: the first free
                            // match wins. Example: with A=[a0, a1] and B=[b0, b1], where a0
                            // matches both b0 and b1, a0 and b0 get batch 0 and a1 gets batch 1.
                            // If a1 matches b1, b1 joins batch 1; otherwise b1 later opens batch
                            // 2.
                            break;
                        }
                    }
                    ++batchIndex;
                }
            }

            var tableBuilder = new MatchedTableBuilder<TSyncPoint>();
            for(var i = 0; i < unmatchedTable.Streams.Count; ++i) {
                var unmatchedStream = unmatchedTable.Streams[i];
                var stream = tableBuilder.CreateStream();
                for(var j = 0; j < unmatchedStream.Entries.Count; ++j) {
                    var entry = unmatchedStream.Entries[j];
                    // Every position received an index in the first pass, because each entry
                    // either opened a batch or joined one, so this lookup always finds its key.
                    // Streams and entries keep their original order.
                    stream.AddSyncPoint(entry.SyncPoint, syncPointIndices[new TableAddress(i, j)]);
                }
            }

            return tableBuilder.ToTable();
        }
    }
}
