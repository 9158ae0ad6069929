/*
 * Abstract base for serializable models that tell subscribers, by property name, when a property
 * changes.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MachineBuilder.Models
{
    /// <summary>
    /// IsReference keeps object identity during data contract serialization, so shared or cyclic
    /// references are written once.
    /// </summary>
    [DataContract(IsReference = true)]
    public abstract class ModelBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Event Handling

        /// <summary>
        /// PropertyChanged event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged(string propertyName, bool willDirty = true)
        {
            // With no subscribers, nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
