using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;

namespace ManagedUI.Interop
{
	/// <summary>
	/// The property grid's editor for the editable enum cells (EditableEnumViewModelBase and the
	/// assignable enum view models): the [Editor] attributes of those cells name it.
	/// </summary>
	public class EditableEnumPropertyEditor : PropertyEditor
	{
	}
}
