/*
 * Holds a single string setting, the shadow mode, as plain get/set storage that starts null.
 */
using System;

internal sealed class ShadowSettings
{
	#region Fields
	private String _shadowMode;
	#endregion

	#region Constructors
	public ShadowSettings()
	{
	}
	#endregion

	#region Properties
	public String ShadowMode
	{
		get { return _shadowMode; }
		set { _shadowMode = value; }
	}
	#endregion
}
