using System.Windows.Controls;

namespace JobSetupUI.View.Control.Utility
{
    /// <summary>
    /// Interaction logic for BoxDefinition.xaml
    /// </summary>
    partial class BoxDefinition : UserControl
    {
        /// <summary>
        /// Placeholder control; its XAML holds only an empty grid.
        /// </summary>
        public BoxDefinition()
        {
            InitializeComponent();
        }

    }
}
