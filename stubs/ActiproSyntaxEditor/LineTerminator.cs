// Stand-in for ActiproSoftware.Text.LineTerminator: the line ending a document is saved with.
namespace ActiproSoftware.Text
{
	public enum LineTerminator
	{
		CarriageReturnNewline,
		Newline,
		CarriageReturn
	}
}
