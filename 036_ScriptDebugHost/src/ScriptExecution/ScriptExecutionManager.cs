/*
 * Validates a script path, compiles the script with ScriptExecutor into a publish folder beside
 * it, and runs the script only when compilation succeeds. A failure at either stage is shown in an
 * error dialog whose title names that stage.
 */
using Mastercam.IO;
using NetScripting.Models;
using NetScripting.Services;
using System.IO;

namespace ScriptDebugHost.ScriptExecution
{
    public class ScriptExecutionManager
    {
        const string DefaultOutputDirectory = "publish";

        public static void ExecuteScript(string scriptPath)
        {
            if (!IsValidScriptPath(scriptPath))
            {
                DialogManager.OK(
                    SingletonBehaviour<ResourceReaderService>.Instance
                        .GetString("SelectedScriptIsInvalid").Value,
                    SingletonBehaviour<ResourceReaderService>.Instance
                        .GetString("ScriptDebugHostTitle").Value);
                return;
            }

            // For C:\Scripts\a.csx the output goes to C:\Scripts\publish; GetDirectoryName returns
            // null for a root path, which leaves the relative folder publish.
            var outputDirectory = Path.Combine(
                Path.GetDirectoryName(scriptPath) ?? string.Empty,
                DefaultOutputDirectory);

            var executor = new ScriptExecutor(scriptPath, outputDirectory);

            Result result = executor.RoslynCompileAndEmit();
            if (result.IsSuccess)
            {
                Result executionResult = executor.ExecuteScript();
                ShowError(
                    executionResult,
                    SingletonBehaviour<ResourceReaderService>.Instance
                        .GetString("ExecutionErrorTitle").Value);
            }
            else
            {
                ShowError(
                    result,
                    SingletonBehaviour<ResourceReaderService>.Instance
                        .GetString("CompileErrorTitle").Value);
            }
        }

        /// <summary>
        /// The extension comparison is case-sensitive, so a.CSX is rejected even when the file
        /// exists.
        /// </summary>
        public static bool IsValidScriptPath(string scriptPath) =>
            File.Exists(scriptPath) &&
                (Path.GetExtension(scriptPath) == ".csx" ||
                Path.GetExtension(scriptPath) == ".cs");

        static void ShowError(Result result, string title)
        {
            // A successful Result shows nothing, so both stages can pass their results straight
            // through.
            if (result.IsFailure)
            {
                DialogManager.Error(result.Error, title);
            }
        }
    }
}
