/*
 * Base for the view models: raises PropertyChanged for a given name and reads strings through the
 * shared resource reader.
 */
using System.ComponentModel;
using NetScripting.Services;

namespace NetScripting.ViewModels
{
	/// <summary>
	/// Property-change notice and string-resource lookup shared by the view models.
	/// </summary>
	public class BaseViewModel : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected string GetString(string ids)
		{
			var stringResult = SingletonBehaviour<ResourceReaderService>.Instance.GetString(ids);
			// A missing or empty key gives an empty string instead of a failed result.
			return stringResult.IsFailure ? string.Empty : stringResult.Value;
		}

		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
