// Stands in for ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor, the property
// grid's editor base that [Editor(..., typeof(PropertyEditor))] names as the editor kind.
namespace ActiproSoftware.Windows.Controls.Grids.PropertyEditors
{
	public abstract class PropertyEditor
	{
	}
}
