using System.Windows;

namespace QualeRa.Infrastructure.Services
{
	/// <summary>
	/// Shows a window modally over the suitable owner and gives back its dialog result.
	/// </summary>
	public class ModalWindowRunner
	{
		public bool? ShowDialog(Window window)
		{
			var owner = ShellHelper.FindSuitableOwner();
			if (owner != null && !ReferenceEquals(owner, window))
			{
				window.Owner = owner;
			}

			return window.ShowDialog();
		}
	}
}
