using System.Collections.Generic;

namespace ToolManager.Shared.Events
{
	/// <summary>
	/// The errors to show, and the record they belong to.
	/// </summary>
	public class ShowErrorsEventArgs
	{
		public ShowErrorsEventArgs()
		{
			Errors = new List<string>();
		}

		public object Source { get; set; }

		public IList<string> Errors { get; private set; }
	}
}
