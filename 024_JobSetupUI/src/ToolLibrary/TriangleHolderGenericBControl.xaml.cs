/*
 * Code-behind for triangle generic type B: after InitializeComponent, the DataContext becomes a
 * new view model for the given insert.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for TriangleHolderGenericBControl.xaml
	/// </summary>
	internal partial class TriangleHolderGenericBControl : HolderControlBasis
	{
		public TriangleHolderGenericBControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new TriangleHolderGenericBControlViewModel(insert);
		}
	}
}
