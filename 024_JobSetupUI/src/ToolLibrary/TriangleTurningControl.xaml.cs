/*
 * Runs its XAML setup and binds to a new TriangleTurningControlViewModel as its DataContext.
 */
using MeldeRix;
using System.Windows.Controls;
using JobSetupUI.Model;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    internal partial class TriangleTurningControl : ToolControlBasis
    {
        public TriangleTurningControl()
        {
            InitializeComponent();
            DataContext = new TriangleTurningControlViewModel();
        }
    }
}
