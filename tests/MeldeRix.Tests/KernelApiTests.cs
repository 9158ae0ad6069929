using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using MeldeRix.CNCSim;
using Xunit;

namespace MeldeRix.Tests
{
	public class KernelApiTests
	{
		[Fact]
		public void SimulatorListsTheNodesOfItsLoadedMachineAndDisposes()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "<machine name=\"m\"><transformation name=\"Z\"><tool name=\"T\" /></transformation><stock name=\"S\" /></machine>");
			var simulator = new Simulator();
			try
			{
				simulator.InitializeFromXml(file, true, true);

				Assert.Equal(new[] { "m", "Z", "T", "S" }, simulator.GetAllNodes().Select(n => n.Name));
				Assert.Equal("T", Assert.Single(simulator.GetAllNodes<ToolNode>()).Name);
				Assert.Equal("S", Assert.Single(simulator.GetAllNodes(n => n is StockNode)).Name);
			}
			finally
			{
				File.Delete(file);
			}
			simulator.Dispose();
			// The native cell is released and nulled, so a second Dispose finds nothing to free.
			simulator.Dispose();
		}

		[Fact]
		public void ADoubleMeshLeftUndisposedIsCollectedWithoutEndingTheProcess()
		{
			// The test host ignores exceptions thrown by finalizers, a program ends on them: the
			// collection runs in a process of its own (this assembly's Main).
			string self = new Uri(typeof(KernelApiTests).Assembly.CodeBase).LocalPath;
			bool mono = Type.GetType("Mono.Runtime") != null;
			var start = new ProcessStartInfo(mono ? "mono" : self, (mono ? "\"" + self + "\" " : "") + "drop-mesh")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
				RedirectStandardError = true
			};
			using (Process process = Process.Start(start))
			{
				string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
				process.WaitForExit();

				Assert.Equal("collected", output.Trim());
				Assert.Equal(0, process.ExitCode);
			}
		}

		/// <summary>The process the test above starts: drops a double mesh, collects, reports.</summary>
		public static int Main(string[] args)
		{
			var maker = new Thread(() =>
			{
				var vertices = new List<Vectord> { new Vectord(0, 0, 0), new Vectord(1, 0, 0), new Vectord(0, 1, 0) };
				new Meshd(new List<Triangled> { new Triangled(0, 1, 2) }, vertices, Unit.MILLIMETRES);
			});
			maker.Start();
			maker.Join();
			GC.Collect();
			GC.WaitForPendingFinalizers();
			Console.WriteLine("collected");
			return 0;
		}

		[Fact]
		public void TextureRendererRejectsATextureIndexWithoutImages()
		{
			var renderer = new TextureRenderer();

			Assert.Throws<InteropException>(() => renderer.SelectedTexture = 0);
			// Disabled textures leave GL alone: nothing to prepare, nothing to throw.
			renderer.BeginTextures();
			renderer.EndTextures();
			Assert.Equal(0, renderer.SelectedTexture);
		}
	}
}
