using System.Windows;

namespace ToolManager.Shared.Controls
{
	/// <summary>
	/// Picks the sketch to export to, or names a new one.
	/// </summary>
	public partial class ExportSketchDlg
	{
		public ExportSketchDlg()
		{
			InitializeComponent();
		}

		private void OkButtonClick(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			Close();
		}
	}
}
