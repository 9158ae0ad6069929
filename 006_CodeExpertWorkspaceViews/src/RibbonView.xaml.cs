/*
 * WPF user-control code-behind that fulfils IRibbonView by exposing the Actipro ribbon element
 * declared in its XAML.
 */
using ActiproSoftware.Windows.Controls.Ribbon;
using QualeRa.Infrastructure.Views;
using System.Windows.Controls;

namespace CodeExpert.Workspace.Views
{
    /// <summary>
    /// Interaction logic for RibbonView.xaml
    /// </summary>
    public partial class RibbonView : UserControl, IRibbonView
    {
        public RibbonView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The ribbon field is assigned by InitializeComponent, so this property is null before
        /// construction finishes.
        /// </summary>
        public Ribbon Ribbon => ribbon;
    }
}
