// Stand-in for ActiproSoftware's editor view and its selection (IEditorView, IEditorViewSelection):
// only the caret position, mapped onto the text box underneath.
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
	public class EditorView
	{
		internal EditorView(SyntaxEditor editor)
		{
			Selection = new EditorViewSelection(editor);
		}

		public EditorViewSelection Selection { get; }
	}

	public class EditorViewSelection
	{
		private readonly SyntaxEditor editor;

		internal EditorViewSelection(SyntaxEditor editor)
		{
			this.editor = editor;
		}

		public TextPosition CaretPosition
		{
			get
			{
				int line = editor.GetLineIndexFromCharacterIndex(editor.CaretIndex);
				int lineStart = line < 0 ? 0 : editor.GetCharacterIndexFromLineIndex(line);
				return new TextPosition(line < 0 ? 0 : line, editor.CaretIndex - lineStart);
			}
			set
			{
				int lineCount = editor.LineCount;
				int line = lineCount <= 0 ? 0 : System.Math.Min(value.Line, lineCount - 1);
				int lineStart = lineCount <= 0 ? 0 : editor.GetCharacterIndexFromLineIndex(line);
				int lineLength = lineCount <= 0 ? 0 : editor.GetLineLength(line);
				editor.CaretIndex = lineStart + System.Math.Min(value.Character, lineLength);
			}
		}
	}
}
