/*
 * Exports a script as a host add-in, then loads the written assembly and runs its hook, which runs
 * the script. A second test exports with the copy option into the user folder. There, a copy
 * already in place must be kept, and export stops at the warning.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Mastercam.App;
using Mastercam.IO;
using NetScripting.ViewModels;
using Xunit;

namespace NetScripting.Tests
{
	public class ScriptLinkerTests
	{
		[Fact]
		public void ExportWritesAnAddInThatRunsTheScript()
		{
			using (var host = new TestHost())
			{
				var script = host.WriteMarkerScript("Linked.csx", "linked");
				var vm = new ScriptLinkerViewModel(script)
				{
					FunctionName = "Linked script",
					TipStringTextBox = "Runs the linked script"
				};
				// Both a function name and a tip are set, which the export here needs.
				Assert.True(vm.ExportEnabled);

				vm.ExportCommand.Execute(null);

				// With no location chosen, the add-in goes to the shared folder.
				var addIns = Path.Combine(SettingsManager.SharedDirectory, "Add-Ins");
				var dll = Path.Combine(addIns, "Linked.dll");
				var ft = Path.Combine(addIns, "Linked.ft");
				Assert.True(File.Exists(dll));
				// The .ft file names the add-in's assembly in the AddIn element.
				Assert.Equal("Linked.dll", XDocument.Load(ft).Root.Element("AddIn").Attribute("Assembly").Value);
				Assert.Equal("The add-in was created.", host.Messages.Shown.Last());

				// The linked add-in's Run hands the script to the editor's command-line run.
				var hookType = Assembly.Load(File.ReadAllBytes(dll)).GetType("NetScriptAddIn.NetHook", true);
				((NetHook3App)Activator.CreateInstance(hookType)).Run(0);
				Assert.Equal("linked", host.ReadMarker());
			}
		}

		[Fact]
		public void ExportWithCopyKeepsAnExistingScriptCopyAndStops()
		{
			using (var host = new TestHost())
			{
				var script = host.WriteMarkerScript("Copied.csx", "new");
				var addIns = Path.Combine(SettingsManager.UserDirectory, "Add-Ins");
				Directory.CreateDirectory(addIns);
				var existingCopy = Path.Combine(addIns, "Copied.csx");
				File.WriteAllText(existingCopy, "// older copy");
				var vm = new ScriptLinkerViewModel(script)
				{
					FunctionName = "Copied",
					TipStringTextBox = "Copied",
					OutputLocationId = 1,
					CheckBoxCopyScript = true
				};

				vm.ExportCommand.Execute(null);

				Assert.True(File.Exists(Path.Combine(addIns, "Copied.dll")));
				// The dll is still written, but the existing script copy stays as it was.
				Assert.Equal("// older copy", File.ReadAllText(existingCopy));
				Assert.Contains("not overwritten", host.Messages.Shown.Last());
				// The export stops at the warning and never reports success.
				Assert.DoesNotContain("The add-in was created.", host.Messages.Shown);
			}
		}
	}
}
