// Stand-in for ActiproSoftware's editor document (IEditorDocument): the text of a SyntaxEditor,
// its file name and modified flag, loading and saving.
using System;
using System.IO;
using System.Text;
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
	public class EditorDocument
	{
		private readonly SyntaxEditor editor;
		private bool isModified;

		/// <summary>
		/// Only an editor builds this document, which keeps its text in that editor's text box;
		/// Actipro's EditorDocument has a public constructor.
		/// </summary>
		internal EditorDocument(SyntaxEditor editor)
		{
			this.editor = editor;
		}

		public event EventHandler IsModifiedChanged;

		public string FileName { get; set; }

		public bool IsModified
		{
			get => isModified;
			set
			{
				if (isModified != value)
				{
					isModified = value;
					IsModifiedChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}

		public void LoadFile(string path)
		{
			string text = File.ReadAllText(path);
			editor.SetTextCore(text);
			FileName = path;
			IsModified = false;
		}

		public void SaveFile(string path, LineTerminator lineTerminator)
		{
			string terminator = lineTerminator == LineTerminator.CarriageReturnNewline ? "\r\n"
				: lineTerminator == LineTerminator.CarriageReturn ? "\r" : "\n";
			string text = (editor.Text ?? string.Empty).Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", terminator);
			File.WriteAllText(path, text, Encoding.UTF8);
			FileName = path;
			IsModified = false;
		}

		public void SetText(string text)
		{
			editor.SetTextCore(text);
			IsModified = true;
		}
	}
}
