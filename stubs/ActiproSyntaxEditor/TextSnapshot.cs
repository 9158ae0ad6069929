// Stand-in for ActiproSoftware.Text.ITextSnapshot: the text of a document at one moment.
namespace ActiproSoftware.Text
{
	public class TextSnapshot
	{
		public TextSnapshot(string text)
		{
			Text = text ?? string.Empty;
		}

		public int Length => Text.Length;

		public string Text { get; }
	}
}
