using System.Collections.Generic;

/// <summary>
/// 表示视口工具栏的转换对象。
/// </summary>
sealed class ButtonGroup : StyleBase
{
	/// <summary>
	/// 获取或设置位置。
	/// </summary>
	public string Position { get; set; }

	/// <summary>
	/// 获取或设置按钮列表。
	/// </summary>
	public List<ButtonItem> Buttons { get; set; }
}
