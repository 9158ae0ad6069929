/*
 * Plain property bags derived from SceneObjectBase that hold settings as strings, such as colors,
 * axis limits and style values. AxisSettings nests a PlaneSettings, and ItemContainer holds a list
 * of ColoredBox.
 */
using System.Collections.Generic;

internal class LabelColors : SceneObjectBase {
	public string LabelColorName { get; set; }
	public string LabelColorX { get; set; }
	public string LabelColorY { get; set; }
	public string LabelColorZ { get; set; }
}

internal sealed class AxisSettings : SceneObjectBase {
	public string AutoSize { get; set; }
	public string Min { get; set; }
	public string Max { get; set; }
	public string Step { get; set; }
	public PlaneSettings Plane { get; set; }
}

internal sealed class ItemContainer : SceneObjectBase {
	/// <summary>
	/// Not initialized here, so it stays null until assigned.
	/// </summary>
	public List<ColoredBox> Items { get; set; }
}

internal sealed class StyleSettings : SceneObjectBase {
	public string BackgroundColor1 { get; set; }
	public string BackgroundColor2 { get; set; }
	public string TextColor { get; set; }
	public string FormatString { get; set; }
	public string StyleMode { get; set; }
}
