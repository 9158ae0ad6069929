/// <summary>
/// 视口的基本转换的基类。
/// </summary>
abstract class StyleBase
{

	/// <summary>
	/// 获取或设置光照。
	/// </summary>
	public string Lighting { get; set; }

	/// <summary>
	/// 获取或设置可见性。
	/// </summary>
	public string Visible { get; set; }

	/// <summary>
	/// 指定“默认可见”属性。
	/// </summary>
	public string DefaultVisible { get; set; }
}
