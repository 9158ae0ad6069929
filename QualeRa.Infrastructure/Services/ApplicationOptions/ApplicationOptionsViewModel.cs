namespace QualeRa.Infrastructure.Services.ApplicationOptions
{
    /// <summary>
    /// View model of one options page; it edits the options object held as its model object.
    /// </summary>
    public abstract class ApplicationOptionsViewModel : ViewModelBase
    {
        private object modelObject;

        protected ApplicationOptionsViewModel(object modelObject)
        {
            this.modelObject = modelObject;
        }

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
    }
}
