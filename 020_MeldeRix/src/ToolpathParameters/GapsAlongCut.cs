/*
 * Wraps a native gaps-along-cut object as an InterlinkHandeler, adding no members and leaving all
 * behaviour to the base class.
 */
#pragma warning disable CS0612 // Gebruikt de verouderde klasse
#pragma warning disable CS0108 // Member verbergt overgeërfd lid; missend nieuw trefwoord
#pragma warning disable CS0465


namespace MeldeRix.ToolpathParameters
{
	/// <summary>
	///  Parameters for gap analysis along a cut.
	/// </summary>
	public class GapsAlongCut : InterlinkHandeler
	{
		/// <summary>
		/// The pointer cast keeps the same address, so the base class reads this native object
		/// through its own layout.
		/// </summary>
		internal unsafe GapsAlongCut(NativeLayouts.NativeBlock1249 *owner, mwGapsAlongCut *native)
			: base(owner, (mwInterlinkHandeler*) native)
		{
		}
	}
}
