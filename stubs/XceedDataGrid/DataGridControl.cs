// Stand-in for Xceed's Xceed.Wpf.DataGrid.DataGridControl (Xceed DataGrid is not served): an items control
// with a column list and a read-only switch.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.DataGrid
{
	public class DataGridControl : ItemsControl
	{
		public static readonly DependencyProperty ReadOnlyProperty =
			DependencyProperty.Register("ReadOnly", typeof(bool), typeof(DataGridControl), new PropertyMetadata(false));

		public static readonly DependencyProperty SelectedItemProperty =
			DependencyProperty.Register("SelectedItem", typeof(object), typeof(DataGridControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		public DataGridControl()
		{
			Columns = new ObservableCollection<ColumnBase>();
			SelectedItems = new ObservableCollection<object>();
		}

		public ObservableCollection<ColumnBase> Columns { get; private set; }

		public ObservableCollection<object> SelectedItems { get; private set; }

		public bool ReadOnly
		{
			get { return (bool)GetValue(ReadOnlyProperty); }
			set { SetValue(ReadOnlyProperty, value); }
		}

		/// <summary>
		/// Nothing here ties SelectedItem to SelectedItems in this stub, unlike Xceed's grid, where
		/// both follow the current selection.
		/// </summary>
		public object SelectedItem
		{
			get { return GetValue(SelectedItemProperty); }
			set { SetValue(SelectedItemProperty, value); }
		}
	}
}
