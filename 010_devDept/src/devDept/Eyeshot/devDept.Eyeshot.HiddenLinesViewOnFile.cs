/*
 * Hidden-lines view for a file name that passes settings, file name and scale straight to the
 * clipboard-based base view.
 */
namespace devDept.Eyeshot
{
	public class HiddenLinesViewOnFile : HiddenLinesViewOnClipboard
	{
		/// <summary>
		/// Scale defaults to 1.0.
		/// </summary>
		public HiddenLinesViewOnFile(HiddenLinesViewSettings viewSettings, string filename)
			: this(viewSettings, filename, 1.0)
		{
		}

		public HiddenLinesViewOnFile(HiddenLinesViewSettings viewSettings, string filename, double scale)
			: base(viewSettings, filename, scale)
		{
		}
	}
}
