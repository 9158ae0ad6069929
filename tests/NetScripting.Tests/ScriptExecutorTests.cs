/*
 * Drives the script debug host on scripts written into the test host's temp folder. Each test
 * compiles the script and either runs it or fails it. A run leaves the emitted files in the
 * publish folder and the marker text from the script.
 */
using System.IO;
using System.Linq;
using Mastercam.App.Types;
using NetScripting.Models;
using ScriptDebugHost.ScriptExecution;
using ScriptDebugHost.ViewModels;
using Xunit;

namespace NetScripting.Tests
{
	/// <summary>
	/// The script debug host (036): Run(999) compiles and runs the script named in ~DebugNetScript~;
	/// Run(0) opens the compile-check window, whose view model lists the script's diagnostics.
	/// </summary>
	public class ScriptExecutorTests
	{
		[Fact]
		public void RunFromCommandLineCompilesToPublishFolderAndRuns()
		{
			using (var host = new TestHost())
			{
				var script = host.WriteMarkerScript("debug.csx", "debugged");
				// Run(999) reads the script's path from this file in the host's temp folder.
				File.WriteAllText(Path.Combine(host.Directory, "~DebugNetScript~"), script);
				var publish = Path.Combine(host.Directory, "publish");

				var main = new ScriptDebugHost.Main();
				Assert.Equal(WelriVikReturn.NoErrors, main.Init(0));
				Assert.Equal(WelriVikReturn.NoErrors, main.Run(999));

				// The emitted assembly and its symbols are named after the script.
				Assert.True(File.Exists(Path.Combine(publish, "debug.dll")));
				Assert.True(File.Exists(Path.Combine(publish, "debug.pdb")));
				// The script appended its marker, so it ran after compiling.
				Assert.Equal("debugged", host.ReadMarker());
			}
		}

		[Fact]
		public void BrokenScriptFailsWithFirstErrorsPosition()
		{
			using (var host = new TestHost())
			{
				var script = Path.Combine(host.Directory, "broken.csx");
				File.WriteAllText(script, "var a = 1;\nvar b = ;");
				var executor = new ScriptExecutor(script, Path.Combine(host.Directory, "publish"));

				var result = executor.RoslynCompileAndEmit();

				Assert.True(result.IsFailure);
				Assert.Contains("at line 1, column 8", result.Error);
				Assert.Contains("CS1525", result.Error);
			}
		}

		[Fact]
		public void ScriptThatThrowsFailsWithItsMessage()
		{
			using (var host = new TestHost())
			{
				var script = Path.Combine(host.Directory, "throws.csx");
				File.WriteAllText(script, "throw new System.InvalidOperationException(\"no stock\");");
				var executor = new ScriptExecutor(script, Path.Combine(host.Directory, "publish"));
				Assert.True(executor.RoslynCompileAndEmit().IsSuccess);

				var result = executor.ExecuteScript();

				Assert.True(result.IsFailure);
				// The failure carries only the exception's message.
				Assert.Equal("no stock", result.Error);
			}
		}

		[Fact]
		public void CompileCheckListsTheErrorRow_OrASuccessRowForACleanScript()
		{
			using (var host = new TestHost())
			{
				var script = Path.Combine(host.Directory, "check.csx");
				File.WriteAllText(script, "var a = 1;\nvar b = ;");
				var viewModel = new MainViewModel { PathString = script };

				viewModel.CompileCommand.Execute(null);

				var error = Assert.Single(viewModel.Diagnostics);
				Assert.Equal((2, 9, "CS1525", CodeDiagnostic.Severity.High), (error.Line, error.Column, error.Title, error.ErrorSeverity));

				File.WriteAllText(script, "var a = 1;");
				viewModel.CompileCommand.Execute(null);

				var success = Assert.Single(viewModel.Diagnostics);
				// A clean compile leaves one low-severity row at 0, 0 instead of an empty list.
				Assert.Equal((0, 0, CodeDiagnostic.Severity.Low), (success.Line, success.Column, success.ErrorSeverity));
				// The compile check reports only through its list, never through message boxes.
				Assert.Empty(host.Messages.Shown);
			}
		}
	}
}
