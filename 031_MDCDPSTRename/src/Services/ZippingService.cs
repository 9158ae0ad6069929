using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using MD_CD_PST_Rename.Interfaces;

namespace MD_CD_PST_Rename.Services
{
    /// <summary>
    /// Backs the files up into a zip before they change; each entry is named by the file's full
    /// path, so unzipping puts every file back where it was.
    /// </summary>
    public class ZippingService : IZippingService
    {
        private readonly IFileUpdaterService fileUpdaterService;

        public ZippingService(IFileUpdaterService fileUpdaterService)
        {
            this.fileUpdaterService = fileUpdaterService;
        }

        public bool ZipFiles(string zipFileName, IEnumerable<string> files)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(zipFileName)));
            using (var archive = ZipFile.Open(zipFileName, ZipArchiveMode.Create))
            {
                foreach (var file in files)
                    archive.CreateEntryFromFile(file, ToEntryName(file));
            }
            return true;
        }

        public bool UnZipFiles(string zipFileName)
        {
            if (!File.Exists(zipFileName))
                return false;

            bool result = true;
            using (var archive = ZipFile.OpenRead(zipFileName))
            {
                foreach (var entry in archive.Entries)
                {
                    string target = ToFilePath(entry.FullName);
                    // The file updater clears a read-only flag before it deletes.
                    if (!fileUpdaterService.DeleteFile(target))
                    {
                        result = false;
                        continue;
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    entry.ExtractToFile(target);
                }
            }
            return result;
        }

        private static string ToEntryName(string file)
        {
            return Path.GetFullPath(file).Replace(":", string.Empty).Replace('\\', '/').TrimStart('/');
        }

        private static string ToFilePath(string entryName)
        {
            // "C/dir/file" comes back as "C:\dir\file" on Windows, "dir/file" as "/dir/file" elsewhere.
            if (Path.DirectorySeparatorChar == '\\')
                return entryName.Substring(0, 1) + ":\\" + entryName.Substring(2).Replace('/', '\\');
            return "/" + entryName;
        }
    }
}
