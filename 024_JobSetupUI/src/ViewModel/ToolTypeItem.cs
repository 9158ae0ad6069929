/*
 * Defines image-and-label choice items for tool and holder types. Picking a leaf item yields the
 * HolderControlBasis or ToolControlBasis instance it carries. A collection item groups tool types
 * under one image and label.
 */
using JobSetupUI.ToolLibrary;

namespace JobSetupUI.ViewModel
{
	class ToolTypeCollectionItem : ImageLabelItem
	{
		public ToolTypeItem[] Items { get; private set; }
		public ToolTypeCollectionItem(string image, string label, ToolTypeItem[] items) : base(image, label)
		{
			Items = items;
		}
	}

	class HolderTypeItem : ImageLabelItem
	{
		/// <summary>
		/// The control instance passed in is kept as given and returned by this property.
		/// </summary>
		public HolderControlBasis holderControl { get; private set; }
		public HolderTypeItem(string image, string label, HolderControlBasis control): base(image, label)
		{
			holderControl = control;
		}
	}

	class ToolTypeItem : ImageLabelItem
	{
		public ToolControlBasis toolControl { get; private set; }
		public ToolTypeItem(string image, string label, ToolControlBasis control) : base(image, label)
		{
			toolControl = control;
		}
	}
}
