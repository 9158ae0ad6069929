/*
 * Code-behind for triangle generic type C: it initializes its XAML, then binds it to a view model
 * created for the insert.
 */
using System.Windows;
using System.Windows.Controls;

namespace JobSetupUI.ToolLibrary
{
	/// <summary>
	/// Interaction logic for TriangleHolderGenericCControl.xaml
	/// </summary>
	internal partial class TriangleHolderGenericCControl : HolderControlBasis
	{
		public TriangleHolderGenericCControl(MeldeRix.TurningSolidInsert insert)
		{
			InitializeComponent();
			this.DataContext = new TriangleHolderGenericCControlViewModel(insert);
		}
	}
}
