using Prism.Events;

namespace ToolManager.Events
{
	/// <summary>
	/// Asks for the open database to be read again; published with a null payload.
	/// </summary>
	public class RefreshDatabaseEvent : PubSubEvent<object>
	{
	}

	/// <summary>
	/// Asks for the open database to be saved under a new name; published with a null payload.
	/// </summary>
	public class SaveAsEvent : PubSubEvent<object>
	{
	}

	/// <summary>
	/// Asks for a new assembly tree page; published with a null payload.
	/// </summary>
	public class AddAssemblyTreeEvent : PubSubEvent<object>
	{
	}

	/// <summary>
	/// Asks for a new search page; published with a null payload.
	/// </summary>
	public class AddSearchPageEvent : PubSubEvent<object>
	{
	}

	/// <summary>
	/// Announces that the active database is about to close; published with a null payload.
	/// </summary>
	public class DatabaseClosingEvent : PubSubEvent<object>
	{
	}

	/// <summary>
	/// Asks for a new record of the type named in the arguments.
	/// </summary>
	public class InsertRecordEvent : PubSubEvent<InsertRecordEventArgs>
	{
	}

	/// <summary>
	/// The kind of record to insert, as the ribbon names it (for example "Tool" or "Holder").
	/// </summary>
	public class InsertRecordEventArgs
	{
		public string Type { get; set; }
	}
}
