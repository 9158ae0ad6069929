/// <summary>
/// 包含视口箭头颜色的基本转换的对象。
/// </summary>
sealed class ArrowStyle : LabelStyle
{
	/// <summary>
	/// 指定“箭头颜色X”属性。
	/// </summary>
	public string ArrowColorX { get; set; }

	/// <summary>
	/// 指定“箭头颜色Y”属性。
	/// </summary>
	public string ArrowColorY { get; set; }
}
