using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.ViewModels;

namespace QualeRa.GAF.ViewModels
{
	/// <summary>
	/// The prompt window's text; the window runner is kept for dialogs the prompt opens.
	/// </summary>
	public class PromptWindowViewModel : ViewModelBase
	{
		private string text;

		public PromptWindowViewModel(ModalWindowRunner modalWindowRunner)
		{
			ModalWindowRunner = modalWindowRunner;
		}

		public ModalWindowRunner ModalWindowRunner { get; private set; }

		public string Text
		{
			get { return text; }
			set
			{
				if (text != value)
				{
					text = value;
					RaisePropertyChanged();
				}
			}
		}
	}
}
