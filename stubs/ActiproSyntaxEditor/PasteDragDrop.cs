// Stand-in for ActiproSoftware's PasteDragDropEventArgs and PasteDragDropAction: lets the owner
// inspect and change what a paste or drag-and-drop puts into the editor.
using System;
using System.Windows;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
	public enum PasteDragDropAction
	{
		PasteFromClipboard,
		BuildingDropTargetMarker,
		PerformingDrop
	}

	public class PasteDragDropEventArgs : EventArgs
	{
		public PasteDragDropEventArgs(PasteDragDropAction action, IDataObject dataStore, string text)
		{
			Action = action;
			DataStore = dataStore;
			Text = text;
		}

		public PasteDragDropAction Action { get; }

		public IDataObject DataStore { get; }

		/// <summary>Text that goes into the editor; the handler may change it.</summary>
		public string Text { get; set; }
	}
}
