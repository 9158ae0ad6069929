using MeldeRix;
using JobSetupUI.ViewModel.ModelTree;

namespace JobSetupUI.ToolLibrary
{
    /// <summary>
    /// A user control to edit the chamfer mill tools parameters.
    /// </summary>
    partial class ChamferMillControl : ToolControlBasis
    {
        /// <summary>
        /// Constructs the control and assigns the local class as datacontext.
        /// </summary>
        public ChamferMillControl()
        {
            InitializeComponent();

            this.DataContext = new ChamferMillControlViewModel();
        }
    }
}
