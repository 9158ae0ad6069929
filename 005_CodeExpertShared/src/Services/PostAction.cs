namespace CodeExpert.Shared.Services {
    /// <summary>
    /// How a post run is started.
    /// </summary>
    public enum PostAction {
        Post,
        PostSilent,
        DebugRun,
        DebugPlay,
    }
}
