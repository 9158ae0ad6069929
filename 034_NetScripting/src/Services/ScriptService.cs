using System;
using System.Collections.Generic;
using System.Linq;
using Mastercam.IO;
using Mastercam.IO.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using NetScripting.Interfaces;
using NetScripting.Models;

namespace NetScripting.Services
{
	/// <summary>
	/// The script being edited or run: compiles it with Roslyn into the shared diagnostics list and
	/// runs it.
	/// </summary>
	public class ScriptService
	{
		public enum ScriptStatus
		{
			Ready,
			CompilationError,
			FileError
		}

		public string Code { get; set; } = string.Empty;

		/// <summary>
		/// One list for the life of the service: views hold on to it, so it is cleared and refilled,
		/// never replaced.
		/// </summary>
		public List<ICodeDiagnostic> Diagnostics { get; } = new List<ICodeDiagnostic>();

		/// <summary>
		/// Path of the script file last read, or null for code from the editor.
		/// </summary>
		public string FilePath { get; private set; }

		public Result Execute()
		{
			try
			{
				CSharpScript.RunAsync(Code ?? string.Empty, CreateOptions()).GetAwaiter().GetResult();
				return Result.Ok();
			}
			catch (CompilationErrorException ex)
			{
				FillDiagnostics(ex.Diagnostics);
				return Result.Fail(string.Join(Environment.NewLine, ex.Diagnostics.Select(d => d.ToString())));
			}
			catch (Exception ex)
			{
				return Result.Fail(ex.Message);
			}
		}

		public ScriptStatus ReadFile(string path)
		{
			var fileResult = SingletonBehaviour<FileService>.Instance.ReadFile(path);
			if (fileResult.IsFailure)
			{
				EventManager.LogEvent(MessageSeverityType.Error, path, fileResult.Error);
				return ScriptStatus.FileError;
			}

			FilePath = path;
			return Compile(fileResult.Value);
		}

		public ScriptStatus ReadScriptCode(string code)
		{
			FilePath = null;
			return Compile(code);
		}

		private ScriptStatus Compile(string code)
		{
			Code = code ?? string.Empty;
			var script = CSharpScript.Create(Code, CreateOptions());
			FillDiagnostics(script.Compile());
			return Diagnostics.Count == 0 ? ScriptStatus.Ready : ScriptStatus.CompilationError;
		}

		private ScriptOptions CreateOptions()
		{
			var options = ScriptOptions.Default
				.AddReferences(SingletonBehaviour<AssemblyLoaderService>.Instance.GetReferences());
			return FilePath == null ? options : options.WithFilePath(FilePath);
		}

		private void FillDiagnostics(IEnumerable<Diagnostic> compilerDiagnostics)
		{
			Diagnostics.Clear();
			foreach (var diagnostic in compilerDiagnostics.Where(d => d.Severity == DiagnosticSeverity.Error))
			{
				// Roslyn positions are 0-based; the error list shows 1-based lines and columns.
				var position = diagnostic.Location.GetLineSpan().StartLinePosition;
				Diagnostics.Add(new CodeDiagnostic(position.Line + 1, position.Character + 1,
					diagnostic.GetMessage(), diagnostic.Id, CodeDiagnostic.Severity.High));
			}
		}
	}
}
