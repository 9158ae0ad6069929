/*
 * Code-behind for triangle generic type D: it loads the layout, then assigns a new view model for
 * the supplied insert.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for TriangleHolderGenericDControl.xaml
	/// </summary>
	internal partial class TriangleHolderGenericDControl : HolderControlBasis
	{
		public TriangleHolderGenericDControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new TriangleHolderGenericDControlViewModel(insert);
		}
	}
}
