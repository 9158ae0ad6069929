using System.Windows.Controls;

namespace QualeRa.Infrastructure.Views
{
	/// <summary>
	/// The shell's document workspace view; its data context is the DocumentWorkspaceViewModel.
	/// </summary>
	public class DocumentWorkspaceView : UserControl
	{
	}
}
