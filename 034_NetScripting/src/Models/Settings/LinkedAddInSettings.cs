namespace NetScripting.Models.Settings
{
	/// <summary>
	/// Names shared by the parts of a linked add-in: the run wrapper class in its .dll, the
	/// resources embedded in it and the entries of its function table (.ft) that point at them.
	/// </summary>
	public static class LinkedAddInSettings
	{
		public const string LargeIconResourceName = "LargeIcon";
		public const string RunCommandParam = "999";
		public const string ScriptPathTempStorage = "~RunNetScript~";
		public const string SmallIconResourceName = "SmallIcon";
		public const string TipAndNameResourceName = "Run";
		public const string WrapperClassName = "NetHook";
		public const string WrapperNamespace = "NetScriptAddIn";

		public static string ResourceFileName(string addInName)
		{
			return addInName + ".resources";
		}
	}
}
