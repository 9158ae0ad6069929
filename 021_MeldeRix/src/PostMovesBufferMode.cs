namespace MeldeRix
{
  /// <summary>
  /// PostMovesBufferMode defines the Moves Buffer mode
  /// </summary>
  [System.Serializable]
  public enum PostMovesBufferMode
  {
    /// <summary>
    /// Aborting. 
    /// All machine moves must stop before next move starts
    /// </summary>
    Aborting = 0,
    /// <summary>
    /// Buffered. 
    /// Next Machine move can start when current move is complete or much earlier
    /// </summary>
    Buffered = 1,
    /// <summary>
    /// 2. Blending_Next. 
    /// Produced speed changes allow transition between move (lines and arcs or only Lines) to be continuously smooth
    /// </summary>
    Blending_Next = 2
  }
}
