/*
 * Holds three string settings for a color scheme, a style mode plus a bottom and a top color, as
 * plain get/set storage that starts null with no validation.
 */
using System;

internal sealed class ColorScheme
{
	#region Fields
	private String _styleMode;
	private String _bottomColor;
	private String _topColor;
	#endregion

	#region Constructors
	public ColorScheme()
	{
	}
	#endregion

	#region Properties
	public String StyleMode
	{
		get { return _styleMode; }
		set { _styleMode = value; }
	}
	public String BottomColor
	{
		get { return _bottomColor; }
		set { _bottomColor = value; }
	}
	public String TopColor
	{
		get { return _topColor; }
		set { _topColor = value; }
	}
	#endregion
}
