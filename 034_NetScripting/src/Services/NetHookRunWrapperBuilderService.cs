using System;
using System.IO;
using System.Linq;
using Mastercam.App;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using NetScripting.Models;
using NetScripting.Models.Settings;

namespace NetScripting.Services
{
	/// <summary>
	/// Builds the .dll of a linked add-in: a small add-in class whose Run stores the script's path
	/// where the editor's command-line run looks for it and starts that run. The tooltip and icons
	/// go in as an embedded resource.
	/// </summary>
	public class NetHookRunWrapperBuilderService
	{
		/// <param name="assemblyFileName">Path of the .dll to write.</param>
		/// <param name="scriptFileName">File name of the script, without folder.</param>
		/// <param name="resourceFile">The .resources file to embed.</param>
		/// <param name="hostDirectory">The host's folder, where its add-in API assembly lies.</param>
		/// <param name="scriptLocation">C# expression that gives the script's folder at run time.</param>
		public Result BuildRunWrapperPackage(string assemblyFileName, string scriptFileName, string resourceFile,
			string hostDirectory, string scriptLocation)
		{
			try
			{
				var addInName = Path.GetFileNameWithoutExtension(assemblyFileName);
				var source = CreateSource(scriptFileName, scriptLocation);

				var hostApi = typeof(NetHook3App).Assembly;
				var hostApiPath = Path.Combine(hostDirectory ?? string.Empty, hostApi.GetName().Name + ".dll");
				var references = new[]
				{
					MetadataReference.CreateFromFile(typeof(object).Assembly.Location),
					MetadataReference.CreateFromFile(File.Exists(hostApiPath) ? hostApiPath : hostApi.Location),
					MetadataReference.CreateFromFile(typeof(NetHookRunWrapperBuilderService).Assembly.Location)
				};

				var compilation = CSharpCompilation.Create(
					addInName,
					new[] { CSharpSyntaxTree.ParseText(source) },
					references,
					new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));

				var resources = new[]
				{
					new ResourceDescription(LinkedAddInSettings.ResourceFileName(addInName),
						() => File.OpenRead(resourceFile), true)
				};

				using (var image = new MemoryStream())
				{
					var emitResult = compilation.Emit(image, manifestResources: resources);
					if (!emitResult.Success)
					{
						return Result.Fail(string.Join(Environment.NewLine,
							emitResult.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error).Select(d => d.ToString())));
					}

					Directory.CreateDirectory(Path.GetDirectoryName(assemblyFileName));
					File.WriteAllBytes(assemblyFileName, image.ToArray());
				}

				return Result.Ok();
			}
			catch (Exception ex)
			{
				return Result.Fail(ex.Message);
			}
		}

		private static string CreateSource(string scriptFileName, string scriptLocation)
		{
			var scriptName = scriptFileName.Replace("\"", "\"\"");
			return
$@"namespace {LinkedAddInSettings.WrapperNamespace}
{{
	public class {LinkedAddInSettings.WrapperClassName} : Mastercam.App.NetHook3App
	{{
		public override Mastercam.App.Types.WelriVikReturn Run(int param)
		{{
			var scriptPath = System.IO.Path.Combine({scriptLocation}, @""{scriptName}"");
			System.IO.File.WriteAllText(
				System.IO.Path.Combine(Mastercam.IO.SettingsManager.TempDirectory, ""{LinkedAddInSettings.ScriptPathTempStorage}""),
				scriptPath);
			return new NetScripting.Main().Run({LinkedAddInSettings.RunCommandParam});
		}}
	}}
}}
";
		}
	}
}
