namespace NetScripting.FileWatching
{
	/// <summary>
	/// What happened to a watched script file.
	/// </summary>
	public enum ChangeType
	{
		Created,
		Deleted,
		Modified,
		Renamed
	}
}
