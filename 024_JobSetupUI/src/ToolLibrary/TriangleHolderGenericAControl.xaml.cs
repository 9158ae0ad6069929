/*
 * Code-behind for triangle generic type A: the constructor loads the XAML, then sets a matching
 * view model built from the insert.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for TriangleHolderGenericAControl.xaml
	/// </summary>
	internal partial class TriangleHolderGenericAControl : HolderControlBasis
	{
		public TriangleHolderGenericAControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new TriangleHolderGenericAControlViewModel(insert);
		}
	}
}
