/*
 * Checks ScriptService through the singleton each TestHost installs: compile diagnostics, errors
 * thrown while running, and command-line runs by Main that read the script path from a file in the
 * temp folder.
 */
using System.IO;
using System.Linq;
using Mastercam.App.Types;
using NetScripting.Models;
using NetScripting.Services;
using Xunit;

namespace NetScripting.Tests
{
	public class ScriptServiceTests
	{
		[Fact]
		public void CompileListsErrorsWithOneBasedPositions()
		{
			using (new TestHost())
			{
				var service = SingletonBehaviour<ScriptService>.Instance;

				var status = service.ReadScriptCode("var a = 1;\nvar b = ;");

				Assert.Equal(ScriptService.ScriptStatus.CompilationError, status);
				var diagnostic = Assert.Single(service.Diagnostics);
				Assert.Equal(CodeDiagnostic.Severity.High, diagnostic.ErrorSeverity);
				Assert.Equal(2, diagnostic.Line);
				Assert.Equal(9, diagnostic.Column);
				Assert.Equal("CS1525", diagnostic.Title);

				// A clean compile empties the same list the views hold.
				var list = service.Diagnostics;
				Assert.Equal(ScriptService.ScriptStatus.Ready, service.ReadScriptCode("var a = 1;"));
				// The service clears and reuses its one list, so views bound to it see the change.
				Assert.Same(list, service.Diagnostics);
				Assert.Empty(list);
			}
		}

		[Fact]
		public void ExecuteReportsAnExceptionThrownByTheScript()
		{
			using (new TestHost())
			{
				var service = SingletonBehaviour<ScriptService>.Instance;
				service.ReadScriptCode("throw new System.InvalidOperationException(\"boom\");");

				// Execute runs the code last read, which throws.
				var result = service.Execute();

				Assert.True(result.IsFailure);
				Assert.Equal("boom", result.Error);
			}
		}

		[Fact]
		public void RunFromCommandLineRunsTheStoredScript()
		{
			using (var host = new TestHost())
			{
				var script = host.WriteMarkerScript("run.csx", "ran");
				// Run(999) takes the script path from this file.
				File.WriteAllText(Path.Combine(host.Directory, "~RunNetScript~"), script);

				var main = new Main();
				Assert.Equal(WelriVikReturn.NoErrors, main.Init(0));
				Assert.Equal(WelriVikReturn.NoErrors, main.Run(999));
				Assert.Equal(WelriVikReturn.NoErrors, main.Close(0));

				Assert.Equal("ran", host.ReadMarker());
			}
		}

		[Fact]
		public void RunFromCommandLineWithoutStoredPathShowsTheError()
		{
			using (var host = new TestHost())
			{
				// With no stored path, Run returns this code and shows exactly one message naming
				// the missing file.
				Assert.Equal(WelriVikReturn.ErrorOutOfMemory, new Main().Run(999));

				Assert.Single(host.Messages.Shown);
				Assert.Contains("~RunNetScript~", host.Messages.Shown.Single());
			}
		}
	}
}
