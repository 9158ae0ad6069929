// Stand-in for ActiproSoftware.Text.TextPosition: a zero-based line and character position.
namespace ActiproSoftware.Text
{
	public struct TextPosition
	{
		public TextPosition(int line, int character)
		{
			Line = line;
			Character = character;
		}

		public int Character { get; }

		public int Line { get; }
	}
}
