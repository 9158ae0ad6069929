/*
 * Code-behind for the round generic type A holder: it loads the XAML, then attaches a matching
 * view model for the insert.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for RoundHolderGenericAControl.xaml
	/// </summary>
	internal partial class RoundHolderGenericAControl : HolderControlBasis
	{
		public RoundHolderGenericAControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new RoundHolderGenericAControlViewModel(insert);
		}
	}
}
