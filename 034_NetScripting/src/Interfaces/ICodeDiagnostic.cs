using NetScripting.Models;

namespace NetScripting.Interfaces
{
	/// <summary>
	/// One row of the error list: 1-based position, message, title and severity.
	/// </summary>
	public interface ICodeDiagnostic
	{
		int Column { get; }

		CodeDiagnostic.Severity ErrorSeverity { get; }

		int Line { get; }

		string Message { get; }

		string Title { get; }
	}
}
