namespace MeldeRix
{
	/// <summary>
	/// Stores the margin measurement (in milimeters) for each side of the label
	/// </summary>
	/// <publicapi status="public" version="BETA 28"/>
	public struct LabelAppearanceMargins
	{
		/// <summary>
		/// Space(mm) between label's border and top side
		/// </summary>
		/// <publicapi status="public" version="BETA 28"/>
		public int Top;

		/// <summary>
		/// Space(mm) between label's border and right side
		/// </summary>
		/// <publicapi status="public" version="BETA 28"/>
		public int Right;

		/// <summary>
		/// Space(mm) between label's border and left side
		/// </summary>
		/// <publicapi status="public" version="BETA 28"/>
		public int Left;

		/// <summary>
		/// Space(mm) between label's border and bottom side
		/// </summary>
		/// <publicapi status="public" version="BETA 28"/>
		public int Bottom;
	}
}
