/*
 * Exposes two bindable flags on a cylinder geometry editor and pushes each change into its
 * CylinderControlVM. The constructor installs that VM as DataContext, and the base class reads it
 * back through VM.
 */
using System.Windows;
using JobSetupUI.ViewModel.Geometry;

namespace JobSetupUI.View.Control.Geometry
{
    /// <summary>
    /// Interaction logic for CylinderControl.xaml
    /// </summary>
    internal partial class CylinderControl : GeometryControlBasis
    {
        /// <summary>
        /// Default is true, and the callback runs only when the value actually changes, so the VM
        /// keeps its own initial value until a different value is set.
        /// </summary>
        public static readonly DependencyProperty IsAxisSelectableProperty = DependencyProperty.Register("IsAxisSelectable", typeof(bool), typeof(CylinderControl), new PropertyMetadata(true, new PropertyChangedCallback(IsAxisSelectableChanged)));

        public static readonly DependencyProperty IsOriginSelectableProperty = DependencyProperty.Register("IsOriginSelectable", typeof(bool), typeof(CylinderControl), new PropertyMetadata(true, new PropertyChangedCallback(IsOriginSelectableChanged)));

        public bool IsAxisSelectable
        {
            get { return (bool)GetValue(IsAxisSelectableProperty); }
            set { SetValue(IsAxisSelectableProperty, value); }
        }

        public bool IsOriginSelectable
        {
            get { return (bool)GetValue(IsOriginSelectableProperty); }
            set { SetValue(IsOriginSelectableProperty, value); }
        }

        public CylinderControl()
        {
            InitializeComponent();
            DataContext = new CylinderControlVM();
        }

        /// <summary>
        /// Reaches the VM through the DataContext cast in the base class, so this throws if
        /// DataContext holds anything other than a CylinderControlVM.
        /// </summary>
        static void IsOriginSelectableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CylinderControlVM)((CylinderControl)d).VM).IsOriginSelectable = (bool)e.NewValue;
        }

        static void IsAxisSelectableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CylinderControlVM)((CylinderControl)d).VM).IsAxisSelectable = (bool)e.NewValue;
        }
    }
}
