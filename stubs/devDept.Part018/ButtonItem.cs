// Stands in for the toolbar button settings class ButtonItem that ButtonGroup lists but that is
// not in this part; nothing reads a member of it.
internal sealed class ButtonItem
{
}
