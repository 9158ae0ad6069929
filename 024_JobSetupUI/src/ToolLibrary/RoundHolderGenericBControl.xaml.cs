/*
 * Code-behind for the round generic type B holder: InitializeComponent first, then a new type B
 * view model for the insert becomes DataContext.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for RoundHolderGenericBControl.xaml
	/// </summary>
	internal partial class RoundHolderGenericBControl : HolderControlBasis
	{
		public RoundHolderGenericBControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new RoundHolderGenericBControlViewModel(insert);
		}
	}
}
