using System.Windows;
using NetScripting.ViewModels;

namespace NetScripting.Views
{
	/// <summary>
	/// The script editor window: the editor control, the error list and the commands.
	/// </summary>
	public partial class MainView : Window
	{
		public MainView()
		{
			InitializeComponent();

			// The view model works on the editor declared in the XAML.
			var vm = new NetScriptViewModel(ScriptEditor);
			DataContext = vm;

			vm.Close += Close;
			// Closing runs the view model's save prompt; it is cancelled while CanClose is false.
			Closing += (sender, args) =>
			{
				vm.ClosingCommand.Execute(null);
				args.Cancel = !vm.CanClose;
			};
			vm.PropertyChanged += (sender, args) =>
			{
				if (args.PropertyName == nameof(NetScriptViewModel.IsTextBoxFocused) && vm.IsTextBoxFocused)
				{
					ScriptEditor.Focus();
				}
			};
		}
	}
}
