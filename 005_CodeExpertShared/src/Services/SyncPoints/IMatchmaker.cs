namespace CodeExpert.Shared.Services.SyncPoints {
    /// <summary>
    /// Groups the sync points of several streams.
    /// </summary>
    public interface IMatchmaker {
        MatchedTable<TSyncPoint> Match<TSyncPoint>(UnmatchedTable<TSyncPoint> unmatchedTable);
    }
}
