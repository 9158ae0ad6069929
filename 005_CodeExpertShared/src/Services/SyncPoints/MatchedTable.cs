using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace CodeExpert.Shared.Services.SyncPoints {
    /// <summary>
    /// Read-only list of matched streams, in the order of the unmatched table's streams.
    /// </summary>
    public class MatchedTable<TSyncPoint> {
        internal MatchedTable(IEnumerable<MatchedStream<TSyncPoint>> streams) {
            if(streams == null)
                throw new ArgumentNullException(nameof(streams));

            Streams = new ReadOnlyCollection<MatchedStream<TSyncPoint>>(streams.ToList());
        }

        #region Properties

        public IReadOnlyList<MatchedStream<TSyncPoint>> Streams { get; }

        #endregion
    }
}
