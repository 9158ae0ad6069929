/*
 * One stream's entries in insertion order, held in a read-only wrapper around a copied list.
 * Because of the copy, later appends to the builder's list do not change this stream.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace CodeExpert.Shared.Services.SyncPoints {
    public class UnmatchedStream<TSyncPoint> {
        internal UnmatchedStream(IEnumerable<UnmatchedStreamEntry<TSyncPoint>> entries) {
            if(entries == null)
                throw new ArgumentNullException(nameof(entries));

            Entries = new ReadOnlyCollection<UnmatchedStreamEntry<TSyncPoint>>(entries.ToList());
        }

        #region Properties

        public IReadOnlyList<UnmatchedStreamEntry<TSyncPoint>> Entries {
            get;
        }

        #endregion
    }
}
