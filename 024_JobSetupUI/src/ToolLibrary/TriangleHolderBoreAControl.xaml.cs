/*
 * Code-behind for the triangle bore holder: it loads the XAML, then binds to a new triangle bore
 * view model for the given insert.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for TriangleHolderBoreAControl.xaml
	/// </summary>
	internal partial class TriangleHolderBoreAControl : HolderControlBasis
	{
		public TriangleHolderBoreAControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new TriangleHolderBoreAControlViewModel(insert);
		}
	}
}
