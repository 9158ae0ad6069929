/*
 * Steps through enriched posted moves by keeping raw native iterator positions, it and end, next
 * to a native handle. Disposing runs Dispose(true), then suppresses finalization; KeepAlive keeps
 * this object reachable until those calls return.
 */
using System;
using System.Collections.Generic;

namespace MeldeRix
{
    /// <seealso cref="PostedMoveList">PostedMoveList</seealso>
    public partial class EnrichedPostedMoveIterator : IEnumerator<EnrichedPostedMove>
    {

        unsafe misc.EnrichedPostedMoveList.iterator* it;
        unsafe misc.EnrichedPostedMoveList.iterator* end;

        bool isFirst = true;
        private protected readonly MeldeRix.detail.EnrichedPostedMoveIterator m_native;

        private void Destroy()
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

    }
}
