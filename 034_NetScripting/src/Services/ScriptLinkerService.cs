using NetScripting.Models.Enums;

namespace NetScripting.Services
{
	/// <summary>
	/// Rules of a linked add-in: the pixel sizes its two icons must have.
	/// </summary>
	public class ScriptLinkerService
	{
		public int LargeIconSize => (int)IconSize.Large;

		public int SmallIconSize => (int)IconSize.Small;
	}
}
