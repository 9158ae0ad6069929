using System.Windows;

namespace QualeRa.GAF.Views
{
	/// <summary>
	/// Small window that shows a prompt's text beside the element that asks for input.
	/// </summary>
	public partial class PromptWindowView : Window
	{
		public PromptWindowView()
		{
			InitializeComponent();
		}
	}
}
