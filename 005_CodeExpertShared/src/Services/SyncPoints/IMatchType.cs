namespace CodeExpert.Shared.Services.SyncPoints {
    /// <summary>
    /// Decides whether two sync points of this type belong to one group.
    /// </summary>
    public interface IMatchType<in TSyncPoint> {
        bool AreMatching(TSyncPoint first, TSyncPoint second);
    }
}
