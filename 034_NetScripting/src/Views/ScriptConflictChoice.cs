namespace NetScripting.Views
{
	/// <summary>
	/// What the user chose when the script on disk changed since it was loaded or saved.
	/// </summary>
	public enum ScriptConflictChoice
	{
		Cancel,
		Overwrite,
		SaveAs
	}
}
