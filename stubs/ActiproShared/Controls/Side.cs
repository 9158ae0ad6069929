// Stand-in for Actipro's ActiproSoftware.Windows.Controls.Side (Actipro is not served).
namespace ActiproSoftware.Windows.Controls
{
	/// <summary>
	/// A side of a rectangle, such as the side a tool window docks to.
	/// </summary>
	public enum Side
	{
		Left,
		Top,
		Right,
		Bottom
	}
}
