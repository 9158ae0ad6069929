/*
 * Wraps one stream's matched entries in a read-only list, copied with ToList first, so later
 * additions to the builder's list do not show through this snapshot.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace CodeExpert.Shared.Services.SyncPoints {
    /// <summary>
    /// Read-only snapshot of one stream's matched entries, in stream order.
    /// </summary>
    public class MatchedStream<TSyncPoint> {
        internal MatchedStream(IEnumerable<MatchedStreamEntry<TSyncPoint>> entries) {
            if(entries == null)
                throw new ArgumentNullException(nameof(entries));

            // Enumerating here evaluates a lazy sequence once, at construction.
            Entries = new ReadOnlyCollection<MatchedStreamEntry<TSyncPoint>>(entries.ToList());
        }

        #region Properties

        public IReadOnlyList<MatchedStreamEntry<TSyncPoint>> Entries {
            get;
        }

        #endregion
    }
}
