/*
 * Code-behind for the ribbon view: once the XAML is loaded, the ribbon's Tag points back to this
 * view, and both Ribbon and GetRibbon return that same ribbon control.
 */
using System.Windows.Controls;
using QualeRa.Infrastructure.Views;
using ActiproSoftware.Windows.Controls.Ribbon;
using ActiproSoftware.Windows.Controls.Ribbon.Controls;

namespace ToolManager.Workspace.Views
{
	public partial class RibbonView : UserControl, IRibbonView
	{
		public RibbonView()
		{
			this.InitializeComponent();
			this.ribbon.Tag = this;
		}

		public ActiproSoftware.Windows.Controls.Ribbon.Ribbon Ribbon => ribbon;

		public ActiproSoftware.Windows.Controls.Ribbon.Ribbon GetRibbon() { return ribbon; }

		private void NavigationBar_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
		}
		
	}
}
