/*
 * Writes, replaces and deletes text files that are kept hidden, read-only and system-flagged
 * between uses. Each method first resets the attributes to Normal, since a read-only file would
 * refuse the write or delete, and the writing methods restore the flags afterwards.
 */
using devDept;
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;

static internal class FileUtils
{
    public static void DeleteFile(string filePath)
    {
        if (File.Exists(filePath))
        {
            File.SetAttributes(filePath, FileAttributes.Normal);
            File.Delete(filePath);
        }
    }

    /// <summary>
    /// Creates or overwrites the file as UTF-8, creating its folder if needed; unlike
    /// ReplaceTextFile, any IO error reaches the caller.
    /// </summary>
    public static void WriteTextFileSafely(string data, string filePath)
    {
        if (File.Exists(filePath))
            File.SetAttributes(filePath, FileAttributes.Normal);

        // Establish working path
        var path = Path.GetDirectoryName(filePath);
        if (!Directory.Exists(path))
            Directory.CreateDirectory(path);

        File.WriteAllText(filePath, data, Encoding.UTF8);
        MarkAsReadOnly(filePath);
    }

    public static void ReplaceTextFile(string data, string filePath)
    {
        if (!File.Exists(filePath))
            return;

        File.SetAttributes(filePath, FileAttributes.Normal);

        // The new text goes to a side file first and File.Replace swaps it in, moving the old
        // content to the second side file; both side files are removed in finally.
        string tempFilePath = filePath + ".lic";
        string tempFilePath2 = filePath + ".dtemp";

        try
        {
            File.WriteAllText(tempFilePath, data);
            File.Replace(tempFilePath, filePath, tempFilePath2);
        }
        catch (Exception ex)
        {
            // Failures are logged, not rethrown, so the caller cannot tell whether the replacement
            // happened.
            LicenseManager.Log("Activation.OnPropertyValueChanged", TraceLevel.Error, ex, false);
        }
        finally
        {
            // Runs on success and failure alike so the target always gets its hidden, read-only,
            // system flags back.
            MarkAsReadOnly(filePath);
            DeleteFile(tempFilePath);
            DeleteFile(tempFilePath2);
        }
    }

    private static void MarkAsReadOnly(string filePath)
    {
        File.SetAttributes(filePath, FileAttributes.Hidden | FileAttributes.ReadOnly | FileAttributes.System);
    }
}
