// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: its exceptions.
using System;

namespace ToolManager.Database.Errors
{
	public class ToolManagerException : Exception
	{
		public ToolManagerException(string message)
			: base(message)
		{
		}
	}

	public class ToolManagerDatabaseException : ToolManagerException
	{
		public ToolManagerDatabaseException(string message)
			: base(message)
		{
		}
	}
}
