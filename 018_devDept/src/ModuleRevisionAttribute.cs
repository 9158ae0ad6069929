/*
 * An attribute placed at most once on a module, recording an integer revision in a read-only
 * field.
 */
using System;

[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
internal sealed class ModuleRevisionAttribute : Attribute
{
	#region Constructors
	public ModuleRevisionAttribute(Int32 val) : base()
	{
		this.ModuleRevision = val;
	}
	#endregion

	#region Properties
	public readonly Int32 ModuleRevision;
	#endregion
}
