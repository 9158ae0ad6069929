/*
 * Records an entry's scope, key, label and creation time, all set only in the constructor and read
 * back through getter methods.
 */
using System;


internal sealed class CacheEntry : EntryBase
{
	#region Fields

	private DateTime createdAt;
	private EntryScope scope;

	private string key;

	private string label;

	#endregion

	#region Constructors

	/// <summary>
	/// Passes an empty string as the label, so the label is never null here.
	/// </summary>
	public CacheEntry(EntryScope scope, string key)
		: this(scope, key, string.Empty)
	{
	}

	public CacheEntry(EntryScope scope, string key, string label)
	{
		// Local clock time, not UTC.
		createdAt = DateTime.Now;
		this.scope = scope;
		this.key = key;
		this.label = label;
	}

	#endregion

	#region	Methods

	public DateTime GetCreatedAt()
	{
		return createdAt;
	}

	public EntryScope GetScope()
	{
		return scope;
	}

	public string GetKey()
	{
		return key;
	}

	public string GetLabel()
	{
		return label;
	}

	#endregion
}
