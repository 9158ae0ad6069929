using System.IO;
using ScriptDebugHost.ScriptExecution;
using Xunit;

namespace NetScripting.Tests
{
	public class ScriptExecutorTests
	{
		[Fact]
		public void CompilesToPublishFolderAndRuns()
		{
			using (var host = new TestHost())
			{
				var script = host.WriteMarkerScript("debug.csx", "debugged");
				var publish = Path.Combine(host.Directory, "publish");
				var executor = new ScriptExecutor(script, publish);

				Assert.True(executor.RoslynCompileAndEmit().IsSuccess);
				Assert.True(File.Exists(Path.Combine(publish, "debug.dll")));
				Assert.True(File.Exists(Path.Combine(publish, "debug.pdb")));

				Assert.True(executor.ExecuteScript().IsSuccess);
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
	}
}
