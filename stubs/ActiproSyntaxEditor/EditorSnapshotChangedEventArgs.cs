// Stand-in for ActiproSoftware's EditorSnapshotChangedEventArgs: raised when the editor's text changes.
using System;
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
	public class EditorSnapshotChangedEventArgs : EventArgs
	{
		public EditorSnapshotChangedEventArgs(TextSnapshot newSnapshot)
		{
			NewSnapshot = newSnapshot;
		}

		public TextSnapshot NewSnapshot { get; }
	}
}
