using System.Text.Json;

/// <summary>
/// 表示包含扩展方法的静态类。
/// </summary>
static class JsonExtensions
{
	/// <summary>
	/// 从 JSON 字符串反序列化对象。
	/// </summary>
	internal static RenderState FromJson(this string json) => JsonSerializer.Deserialize<RenderState>(json);

	/// <summary>
	/// 将对象序列化为 JSON 字符串。
	/// </summary>
	internal static string ToJson(this RenderState cfg) => JsonSerializer.Serialize(cfg);
}
