using System;

namespace NetScripting.Interfaces
{
	/// <summary>
	/// A view model that can ask its window to close and decides whether a close may go ahead.
	/// </summary>
	public interface ICloseWindow
	{
		bool CanClose { get; set; }

		Action Close { get; set; }
	}
}
