/*
 * Base for view models: SetProperty stores a new value and raises PropertyChanged under the
 * caller's property name, and Unity holds the container that subclasses store.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Unity;

namespace MD_CD_PST_Rename.ViewModels
{
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected IUnityContainer Unity { get; set; }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// When Equals finds the stored and new values equal, nothing is stored, no event is raised
        /// and false is returned.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
                return false;
            field = value;
            RaisePropertyChanged(propertyName);
            return true;
        }
    }
}
