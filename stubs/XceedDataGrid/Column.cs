// Stand-in for Xceed's DataGrid columns, binding info, cell editors and group descriptions (Xceed DataGrid is not served).
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Xceed.Wpf.DataGrid
{
	public abstract class ColumnBase : DependencyObject
	{
		public object Title { get; set; }

		public string FieldName { get; set; }

		public double Width { get; set; } = double.NaN;

		public CellEditor CellEditor { get; set; }

		public GroupDescription GroupDescription { get; set; }
	}

	public class Column : ColumnBase
	{
		public DataGridBindingInfo DisplayMemberBindingInfo { get; set; }
	}

	public class DataGridBindingInfo
	{
		public PropertyPath Path { get; set; }

		public IValueConverter Converter { get; set; }
	}

	/// <summary>
	/// The template used to edit a cell.
	/// </summary>
	public class CellEditor : DependencyObject
	{
		public DataTemplate EditTemplate { get; set; }
	}

	/// <summary>
	/// Groups the rows by the value of a property.
	/// </summary>
	public class DataGridGroupDescription : GroupDescription
	{
		public DataGridGroupDescription()
		{
		}

		public DataGridGroupDescription(string propertyName)
		{
			PropertyName = propertyName;
		}

		public string PropertyName { get; set; }

		public override object GroupNameFromItem(object item, int level, CultureInfo culture)
		{
			var property = item?.GetType().GetProperty(PropertyName);
			return property?.GetValue(item, null);
		}
	}
}
