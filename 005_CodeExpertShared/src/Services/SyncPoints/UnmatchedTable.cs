/*
 * Read-only list of streams that forms the input to Matchmaker.Match. The constructor copies the
 * given sequence with ToList, so a lazy query is evaluated once, and later changes to its source
 * are not seen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace CodeExpert.Shared.Services.SyncPoints {
    public class UnmatchedTable<TSyncPoint> {
        internal UnmatchedTable(IEnumerable<UnmatchedStream<TSyncPoint>> streams) {
            if(streams == null)
                throw new ArgumentNullException(nameof(streams));

            Streams = new ReadOnlyCollection<UnmatchedStream<TSyncPoint>>(streams.ToList());
        }

        #region Properties

        public IReadOnlyList<UnmatchedStream<TSyncPoint>> Streams { get; }

        #endregion
    }
}
