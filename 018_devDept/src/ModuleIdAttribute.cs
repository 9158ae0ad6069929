/*
 * An attribute placed at most once on a module, recording an integer id in a read-only field.
 */
using System;

[AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
internal sealed class ModuleIdAttribute : Attribute
{
	#region Constructors
	public ModuleIdAttribute(Int32 val) : base()
	{
		this.ModuleId = val;
	}
	#endregion

	#region Properties
	public readonly Int32 ModuleId;
	#endregion
}
