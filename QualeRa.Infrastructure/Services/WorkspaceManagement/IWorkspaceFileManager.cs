using System.Collections.Generic;

namespace QualeRa.Infrastructure.Services.WorkspaceManagement
{
	/// <summary>
	/// The files open in the workspace.
	/// </summary>
	public interface IWorkspaceFileManager
	{
		IEnumerable<string> OpenFiles { get; }
	}
}
