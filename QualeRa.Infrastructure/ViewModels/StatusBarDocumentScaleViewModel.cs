namespace QualeRa.Infrastructure.ViewModels
{
	/// <summary>
	/// The status bar's zoom of the active document (1 is 100 %).
	/// </summary>
	public class StatusBarDocumentScaleViewModel : StatusBarItemViewModel
	{
		private double scale = 1.0;

		public double Scale
		{
			get { return scale; }
			set
			{
				if (scale != value)
				{
					scale = value;
					RaisePropertyChanged();
				}
			}
		}
	}
}
