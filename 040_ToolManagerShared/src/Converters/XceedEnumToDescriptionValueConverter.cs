using QualeRa.Localization;

namespace ToolManager.Shared.Converters
{
	/// <summary>
	/// Shows an enum value of a result grid cell as its description.
	/// </summary>
	public class XceedEnumToDescriptionValueConverter : EnumToDescriptionConverter
	{
	}
}
