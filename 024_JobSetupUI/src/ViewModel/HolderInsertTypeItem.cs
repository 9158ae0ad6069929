/*
 * Defines three levels of a picker tree, each an image and label with an array of child choices.
 * An insert type holds insert shapes, a shape holds turning types, and a turning type holds the
 * holder types defined beside the tool types.
 */
using MeldeRix;

namespace JobSetupUI.ViewModel
{
	class HolderInsertTypeItem : ImageLabelItem
	{
		public HolderInsertShapeItem[] Items { get; private set; }
		public HolderInsertTypeItem(string image, string label, HolderInsertShapeItem[] items) : base(image, label)
		{
			Items = items;
		}
    }

	class HolderInsertShapeItem : ImageLabelItem
	{
		public HolderTurningTypeItem[] Items { get; private set; }
		/// <summary>
		/// Only the shape level carries an insert, which goes with the choices below it.
		/// </summary>
		public TurningSolidInsert Insert { get; private set; }
		public HolderInsertShapeItem(string image, string label, TurningSolidInsert insert, HolderTurningTypeItem[] items) : base(image, label)
		{
			Items = items;
			Insert = insert;
		}
	}

	class HolderTurningTypeItem : ImageLabelItem
	{
		public HolderTypeItem[] Items { get; private set; }
		public HolderTurningTypeItem(string image, string label, HolderTypeItem[] items) : base(image, label)
		{
			Items = items;
		}
    }
}
