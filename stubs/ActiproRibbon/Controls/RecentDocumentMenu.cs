// Stand-in for Actipro's ribbon recent-document list (ActiproSoftware.Windows.Controls.Ribbon.Controls.RecentDocumentMenu):
// lists the filtered documents of its manager. Added for the tool manager.
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.DocumentManagement;

namespace ActiproSoftware.Windows.Controls.Ribbon.Controls
{
	public class RecentDocumentMenu : ItemsControl
	{
		public static readonly DependencyProperty RecentDocumentManagerProperty =
			DependencyProperty.Register("RecentDocumentManager", typeof(RecentDocumentManager), typeof(RecentDocumentMenu),
				new PropertyMetadata(null, (d, e) => ((RecentDocumentMenu)d).ItemsSource = (e.NewValue as RecentDocumentManager)?.FilteredDocuments));

		public RecentDocumentManager RecentDocumentManager
		{
			get { return (RecentDocumentManager)GetValue(RecentDocumentManagerProperty); }
			set { SetValue(RecentDocumentManagerProperty, value); }
		}
	}
}
