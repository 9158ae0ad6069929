/*
 * Compiles one C# script file with Roslyn scripting into a DLL and a portable PDB under an output
 * folder, then loads those bytes and runs the script. RoslynCompileAndEmit must run before
 * ExecuteScript, which only reads the files it wrote. Both report through Result, with the first
 * compile error or the exception message as the failure text.
 */
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using NetScripting.Models;
using NetScripting.Services;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace ScriptDebugHost.ScriptExecution
{
    public class ScriptExecutor
    {
        readonly string outputDirectory;
        readonly string scriptName;
        readonly string scriptPath;

        public ScriptExecutor(string scriptPath, string outputDirectory)
        {
            this.scriptPath = scriptPath;
            this.outputDirectory = outputDirectory;
            scriptName = Path.GetFileName(scriptPath);
        }

        public Result ExecuteScript()
        {
            // C:\Scripts\a.csx with output folder C:\Scripts\publish gives
            // C:\Scripts\publish\a.dll and C:\Scripts\publish\a.pdb.
            var dllPath = GetOutputFilePath(".dll");
            var pdbPath = GetOutputFilePath(".pdb");

            if (!File.Exists(dllPath))
            {
                return Result.Fail($"The compiled script at {dllPath} was not found.");
            }

            if (!File.Exists(pdbPath))
            {
                return Result.Fail($"The script symbols at {pdbPath} was not found.");
            }

            try
            {
                byte[] assemblyContent = File.ReadAllBytes(dllPath);
                byte[] symbolContent = File.ReadAllBytes(pdbPath);

                // Loading from byte arrays leaves the files on disk unlocked, so a later compile
                // can recreate them, and passing the symbols lets a debugger step through the
                // script source.
                Assembly assembly = Assembly.Load(assemblyContent, symbolContent);

                // Roslyn scripting names the class of the first submission Submission#0 and gives
                // it a static <Factory> method that takes the submission array.
                Type program = assembly.GetType("Submission#0");

                // Factory
                MethodInfo entryPoint = program.GetMethod($"<Factory>", BindingFlags.Static | BindingFlags.Public);
                var task = entryPoint?.Invoke(null, new object[] { new object[2] }) as Task;
                // Blocking on the returned task waits for the script to finish, and an exception
                // thrown by the script is rethrown here and turned into a failed Result.
                task?.GetAwaiter().GetResult();

                return Result.Ok();
            }
            catch (Exception e)
            {
                return Result.Fail(e.Message);
            }
        }

        public Result RoslynCompileAndEmit()
        {
            // Created first because File.Create fails when the directory does not exist.
            _ = Directory.CreateDirectory(outputDirectory);

            var compilation = ScriptCompilation();

            // File.Create truncates any earlier build, so no old trailing bytes remain.
            using var dll = File.Create(GetOutputFilePath(".dll"));
            // Both streams stay open until the method returns, so Emit writes into them and they
            // are closed afterwards.
            using var pdb = File.Create(GetOutputFilePath(".pdb"));

            var result = compilation
                .Emit(
                    dll,
                    pdb,
                    options: new Microsoft.CodeAnalysis.Emit.EmitOptions()
                        .WithDebugInformationFormat(Microsoft.CodeAnalysis.Emit.DebugInformationFormat.PortablePdb));

            return result.Success
                ? Result.Ok()
                : OnEmitFail(result);
        }

        string FormatDiagnosticMessage(Microsoft.CodeAnalysis.Diagnostic diagnostic)
        {
            var lineSpan = diagnostic.Location.GetLineSpan();

            return $"The following error occurred in {lineSpan.Path} at line {lineSpan.StartLinePosition.Line}, column {lineSpan.StartLinePosition.Character}:" +
                "\r\n" +
                $"{diagnostic.Id} \"{diagnostic.GetMessage()}\"";
        }

        string GetOutputFilePath(string ext) =>
            Path.ChangeExtension(Path.Combine(outputDirectory, scriptName), ext);

        Result OnEmitFail(Microsoft.CodeAnalysis.Emit.EmitResult result)
        {
            // Only errors and warnings promoted to errors count, and the message shows just the
            // first of them; when there are none, the generic resource text is used.
            var errors = result.Diagnostics
                .Where(diagnostic => diagnostic.IsWarningAsError ||
                        diagnostic.Severity == Microsoft.CodeAnalysis.DiagnosticSeverity.Error)
                .ToList();

            var message = errors.Any()
                ? FormatDiagnosticMessage(errors.ElementAt(0))
                : SingletonBehaviour<ResourceReaderService>.Instance
                    .GetString("CompileErrorMessage").Value;

            return Result.Fail(message);
        }

        Microsoft.CodeAnalysis.Compilation ScriptCompilation()
        {
            var references = new[]
            {
                typeof(object).Assembly, // mscorlib
                typeof(Mastercam.IO.DialogManager).Assembly, // "Mastercam-IO"
            };

            // The file path and encoding go into the diagnostics and the debug information, so the
            // PDB maps the loaded assembly back to the script file.
            var options = ScriptOptions.Default
                .WithEmitDebugInformation(true)
                .WithFilePath(scriptPath)
                .AddReferences(references)
                .WithFileEncoding(Encoding.UTF8);

            var script = CSharpScript.Create(File.ReadAllText(scriptPath), options);

            return script.GetCompilation();
        }
    }
}
