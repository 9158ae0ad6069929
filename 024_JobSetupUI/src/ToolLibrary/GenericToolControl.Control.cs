/*
 * Code-behind of the generic tool editor: loads its XAML, then binds a new
 * GenericToolControlViewModel as data context.
 */
namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// Interaction logic for GenericToolControl.xaml
    /// </summary>
    internal partial class GenericToolControl : ToolControlBasis
    {
        public GenericToolControl()
        {
            InitializeComponent();
            DataContext = new GenericToolControlViewModel();
        }
    }
}
