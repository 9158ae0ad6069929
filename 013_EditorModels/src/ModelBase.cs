/*
 * Base for observable models: derived setters call SetProperty, which stores a changed value,
 * raises PropertyChanged and can mark the model modified.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Editor.Models
{
  [DataContract]
  public abstract class ModelBase : INotifyPropertyChanged
  {
    private bool isModified;

    protected ModelBase() { }
    /// <summary>
    /// Copies only the modified flag; the new instance starts with no event subscribers.
    /// </summary>
    protected ModelBase(ModelBase model)
    {
      isModified = model.isModified;
    }

    public event PropertyChangedEventHandler PropertyChanged;


    #region Public properties

    public bool IsModified
    {
      get => isModified;
      // Passing false keeps the flag from re-marking itself, so clearing it works.
      set => SetProperty(ref isModified, value, false);
    }
    #endregion

    #region Helper methods

    protected bool SetProperty<T>(ref T currentValue, T newValue, bool setModified, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
      // Static Equals treats two nulls as equal; no notification is raised then.
      if (Equals(currentValue, newValue))
        return false;

      currentValue = newValue;
      RaisePropertyChanged(propertyName);

      // Runs after the property's own notification; IsModified notifies only if it was false.
      if (setModified)
        IsModified = true;

      return true;
    }

    protected void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion

  }
}
