using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program's tests run one window at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CutSimComparer.Tests
{
	/// <summary>
	/// Runs the program's own window on a thread of its own (needs a display: xvfb-run).
	/// </summary>
	public class ProgramTests
	{
		static Thread StartUiThread(ThreadStart body)
		{
			var thread = new Thread(body) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			return thread;
		}

		static T Field<T>(object form, string name)
		{
			return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		[Fact]
		public void CloseWaitsForTheRunningLoadThenCloses()
		{
			// The simulation comes through a pipe, so its load runs until the test writes the file.
			string folder = Path.Combine(Path.GetTempPath(), "csc-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string pipe = Path.Combine(folder, "slow.bin");
			using (var mkfifo = Process.Start(new ProcessStartInfo("mkfifo", "\"" + pipe + "\"") { UseShellExecute = false }))
			{
				mkfifo.WaitForExit();
				Assert.Equal(0, mkfifo.ExitCode);
			}

			bool refused = false, loadRunning = false;
			string status = null, closingText = null;
			Thread ui = StartUiThread(() =>
			{
				var form = new FormMain();
				form.SetCommandLineArgs(new[] { "-stl", Samples.Path("target.stl"), "-bin", pipe });
				form.Shown += (s, e) =>
				{
					form.Close();
					refused = !form.IsDisposed && form.Visible;
					loadRunning = Field<bool>(form, "isLoadReferenceRunning");
					status = Field<ToolStripStatusLabel>(form, "tsslStatusLabel").Text;
					closingText = Field<CommandLineInterpreter>(form, "interpreter").Closing;
					// Written by another process: Mono's file-share check refuses a second handle of
					// this process while the load holds the pipe open for reading.
					Process.Start(new ProcessStartInfo("sh", string.Format("-c \"cat '{0}' > '{1}'\"", Samples.Path("cut.bin"), pipe)) { UseShellExecute = false });
				};
				Application.Run(form);
			});
			try
			{
				Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the window did not close after the load");
				Assert.True(refused);
				Assert.True(loadRunning);
				Assert.Equal(closingText, status);
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void TheNamedEventClosesTheProgram()
		{
			MethodInfo main = typeof(FormMain).Assembly.GetType("CutSimComparer.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
			Thread ui = StartUiThread(() => main.Invoke(null, new object[] { new[] { "-stl", Samples.Path("target.stl"), "-bin", Samples.Path("larger.bin") } }));

			// Mono keeps named events inside the process, so the event is opened here by its name once
			// the window is up.
			var watch = Stopwatch.StartNew();
			while (watch.Elapsed < TimeSpan.FromSeconds(30) && !(Application.OpenForms.Count > 0 && Application.OpenForms[0].Visible))
				Thread.Sleep(100);
			Assert.True(Application.OpenForms.Count > 0, "the window did not open");
			using (var closeEvent = EventWaitHandle.OpenExisting("__CUTSIMCOMPARERCLOSEVENT"))
				closeEvent.Set();
			Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the window did not close on the event");
		}
	}
}
