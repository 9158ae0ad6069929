using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace QualeRa.Infrastructure.ViewModels
{
	/// <summary>
	/// Base class of the tool manager's view models: reports property changes and wraps the model
	/// object it presents.
	/// </summary>
	public abstract class ViewModelBase : INotifyPropertyChanged
	{
		private object modelObject;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Setting another object announces the change through OnModelObjectChanged.
		/// </summary>
		public object ModelObject
		{
			get { return modelObject; }
			set
			{
				if (!ReferenceEquals(modelObject, value))
				{
					modelObject = value;
					OnModelObjectChanged();
				}
			}
		}

		protected virtual void OnModelObjectChanged()
		{
			RaisePropertyChanged(nameof(ModelObject));
		}

		/// <summary>
		/// Raises PropertyChanged for the named property, by default the calling one; an empty name
		/// means all properties.
		/// </summary>
		protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
