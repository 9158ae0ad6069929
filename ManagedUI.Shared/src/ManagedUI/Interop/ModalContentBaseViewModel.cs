using System;
using System.ComponentModel;

namespace ManagedUI.Interop
{
	/// <summary>
	/// What a modal dialog shows: the dialog host binds its body to Content.
	/// </summary>
	public abstract class ModalContentBaseViewModel : IDisposable
	{
		public abstract INotifyPropertyChanged Content { get; }

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
