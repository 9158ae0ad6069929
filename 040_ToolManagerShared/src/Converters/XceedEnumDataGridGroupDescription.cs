using System;
using System.Globalization;
using System.Windows.Data;
using Xceed.Wpf.DataGrid;

namespace ToolManager.Shared.Converters
{
	/// <summary>
	/// Groups result rows by an enum field under the enum's description instead of its name.
	/// </summary>
	public class XceedEnumDataGridGroupDescription : DataGridGroupDescription
	{
		private readonly IValueConverter converter;

		public XceedEnumDataGridGroupDescription(string propertyName, IValueConverter converter)
			: base(propertyName)
		{
			this.converter = converter;
		}

		public override object GroupNameFromItem(object item, int level, CultureInfo culture)
		{
			var value = base.GroupNameFromItem(item, level, culture);
			return converter.Convert(value, typeof(string), null, culture);
		}
	}
}
