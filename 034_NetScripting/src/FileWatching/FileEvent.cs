namespace NetScripting.FileWatching
{
	/// <summary>
	/// One change to a watched script file.
	/// </summary>
	public class FileEvent
	{
		public ChangeType ChangeType { get; set; }

		public string Path { get; set; }
	}
}
