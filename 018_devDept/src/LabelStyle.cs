/// <summary>
/// 表示标签颜色的转换对象。
/// </summary>
class LabelStyle : StyleBase
{
	/// <summary>
	/// 获取或设置名称标签的颜色。
	/// </summary>
	public string LabelColorName { get; set; }

	/// <summary>
	/// 获取或设置 X 标签的颜色。
	/// </summary>
	public string LabelColorX { get; set; }

	/// <summary>
	/// 获取或设置 Y 标签的颜色。
	/// </summary>
	public string LabelColorY { get; set; }

	/// <summary>
	/// 获取或设置 Z 标签的颜色。
	/// </summary>
	public string LabelColorZ { get; set; }
}
