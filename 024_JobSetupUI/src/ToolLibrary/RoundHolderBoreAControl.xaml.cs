/*
 * Code-behind for the round bore holder control: it initializes the XAML, then sets a new bore
 * view model for the insert as DataContext.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for RoundHolderBoreAControl.xaml
	/// </summary>
	internal partial class RoundHolderBoreAControl : HolderControlBasis
	{
		public RoundHolderBoreAControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new RoundHolderBoreAControlViewModel(insert);
		}
	}
}
