namespace JobSetupUI.View
{
    using System.Windows;
    using System.Windows.Controls;
    using JobSetupUI.ViewModel;

    /// <summary>
    /// Menu control for the model tree.
    /// </summary>
    partial class ModelTreeMenu
    {
        private ModelTreeMenuVM ViewModel;

        #region Construction

        /// <summary>
        /// Initializes a new instance of the ModelTreeMenu class.
        /// </summary>
        public ModelTreeMenu()
        {
            InitializeComponent();
            ViewModel = new ModelTreeMenuVM();
            DataContext = ViewModel;
        }

        /// <summary>
        /// Gets or sets the model tree.
        /// </summary>
        public ModelTree ModelTree
        {
            get { return (ModelTree)GetValue(ModelTreeProperty); }
            set { SetValue(ModelTreeProperty, value); }
        }

        /// <summary>
        /// Identifies the ModelTree dependency property.
        /// </summary>
        public static readonly DependencyProperty ModelTreeProperty = DependencyProperty.Register("ModelTree", typeof(ModelTree), typeof(ModelTreeMenu),
            new PropertyMetadata(null, new PropertyChangedCallback(PropertyChangedCallback)));

        /// <summary>
        /// The dependency property is passed on to the view model, so binding ModelTree in XAML
        /// links the menu to that tree; clearing it passes null.
        /// </summary>
        public static void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((ModelTreeMenu)d).ViewModel.ModelTree = (ModelTree)e.NewValue;
        }

        #endregion
    }
}
