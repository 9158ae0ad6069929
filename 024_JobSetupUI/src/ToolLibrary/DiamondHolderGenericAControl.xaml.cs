/*
 * Code-behind for a holder editor: it loads its XAML layout, then binds it to a new view model
 * built for the given insert.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for DiamondHolderGenericAControl.xaml
	/// </summary>
	internal partial class DiamondHolderGenericAControl : HolderControlBasis
	{
		public DiamondHolderGenericAControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new DiamondHolderGenericAControlViewModel(insert);
		}

	}
}
