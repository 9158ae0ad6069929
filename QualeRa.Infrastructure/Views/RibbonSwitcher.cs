using System.Linq;
using System.Windows;
using Prism.Regions;
using QualeRa.Infrastructure.ViewModels;

namespace QualeRa.Infrastructure.Views
{
	/// <summary>
	/// Shows a workspace's ribbon in the ribbon region while its workspace view is loaded, and takes
	/// it out again when the view unloads.
	/// </summary>
	public class RibbonSwitcher
	{
		private readonly IRibbonView ribbonView;
		private readonly IRegion ribbonRegion;

		public RibbonSwitcher(IRibbonView ribbonView, IRegion ribbonRegion, FrameworkElement workspaceView, DocumentWorkspaceViewModel workspaceViewModel)
		{
			this.ribbonView = ribbonView;
			this.ribbonRegion = ribbonRegion;
			WorkspaceViewModel = workspaceViewModel;

			workspaceView.Loaded += (sender, e) => ShowRibbon();
			workspaceView.Unloaded += (sender, e) => HideRibbon();

			// The ribbon goes in at once so the region holds it before the view is first shown.
			ShowRibbon();
		}

		public DocumentWorkspaceViewModel WorkspaceViewModel { get; private set; }

		private void ShowRibbon()
		{
			if (!ribbonRegion.Views.Contains(ribbonView))
			{
				ribbonRegion.Add(ribbonView);
			}

			ribbonRegion.Activate(ribbonView);
		}

		private void HideRibbon()
		{
			if (ribbonRegion.Views.Contains(ribbonView))
			{
				ribbonRegion.Remove(ribbonView);
			}
		}
	}
}
