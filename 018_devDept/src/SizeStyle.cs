/// <summary>
/// 表示尺寸和颜色的转换对象。
/// </summary>
sealed class SizeStyle
{
	/// <summary>
	/// 获取或设置宽度。
	/// </summary>
	public string Width { get; set; }

	/// <summary>
	/// 获取或设置高度。
	/// </summary>
	public string Height { get; set; }

	/// <summary>
	/// 获取或设置颜色。
	/// </summary>
	public string Color { get; set; }
}
