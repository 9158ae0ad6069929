using NetScripting.Interfaces;

namespace NetScripting.Models
{
	/// <summary>
	/// A compiler diagnostic, or the success row shown after a clean compile.
	/// </summary>
	public class CodeDiagnostic : ICodeDiagnostic
	{
		public CodeDiagnostic(int line, int column, string message, string title, Severity errorSeverity)
		{
			Line = line;
			Column = column;
			Message = message;
			Title = title;
			ErrorSeverity = errorSeverity;
		}

		public enum Severity
		{
			Success,
			Low,
			High
		}

		public int Column { get; }

		public Severity ErrorSeverity { get; }

		public int Line { get; }

		public string Message { get; }

		public string Title { get; }
	}
}
