// Stand-in for ActiproSoftware's SyntaxEditor control: a plain WPF text box holding the document
// text, with the document, caret, text-changed and paste/drag-drop members the script editor uses.
using System;
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
	public class SyntaxEditor : TextBox
	{
		private bool settingText;

		public SyntaxEditor()
		{
			AcceptsReturn = true;
			AcceptsTab = true;
			AllowDrop = true;
			HorizontalScrollBarVisibility = ScrollBarVisibility.Auto;
			VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
			Document = new EditorDocument(this);
			ActiveView = new EditorView(this);
		}

		public event EventHandler<EditorSnapshotChangedEventArgs> DocumentTextChanged;

		public event EventHandler<PasteDragDropEventArgs> PasteDragDrop;

		public EditorView ActiveView { get; }

		public EditorDocument Document { get; }

		internal void SetTextCore(string text)
		{
			settingText = true;
			try
			{
				Text = text ?? string.Empty;
			}
			finally
			{
				settingText = false;
			}
		}

		protected override void OnPreviewDragOver(DragEventArgs e)
		{
			var args = new PasteDragDropEventArgs(PasteDragDropAction.BuildingDropTargetMarker, e.Data, null);
			PasteDragDrop?.Invoke(this, args);
			base.OnPreviewDragOver(e);
		}

		protected override void OnPreviewDrop(DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				// A dropped file is handed to the owner; its path is not inserted as text.
				PasteDragDrop?.Invoke(this, new PasteDragDropEventArgs(PasteDragDropAction.PerformingDrop, e.Data, string.Empty));
				e.Handled = true;
				return;
			}
			base.OnPreviewDrop(e);
		}

		protected override void OnTextChanged(TextChangedEventArgs e)
		{
			base.OnTextChanged(e);
			if (!settingText)
			{
				Document.IsModified = true;
			}
			DocumentTextChanged?.Invoke(this, new EditorSnapshotChangedEventArgs(new TextSnapshot(Text)));
		}
	}
}
