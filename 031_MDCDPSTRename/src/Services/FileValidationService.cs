/*
 * Checks a proposed new file name. It needs a non-blank base name, no characters that are invalid
 * in file names, and the same extension as the old file, compared without case.
 */
using System;
using System.IO;
using MD_CD_PST_Rename.Interfaces;
using StringsResources = MD_CD_PST_Rename.Resources.Strings.Strings;

namespace MD_CD_PST_Rename.Services
{
    public class FileValidationService : IFileValidationService
    {
        public string ValidateNewName(string oldFile, string newFile)
        {
            // A null newFile becomes empty and fails the blank check, as does a name that is only
            // an extension, such as ".txt".
            string name = Path.GetFileName(newFile ?? string.Empty);
            if (string.IsNullOrWhiteSpace(Path.GetFileNameWithoutExtension(name)) ||
                name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                return $"{StringsResources.MsgInvalidName}\n{newFile}";
            // The file type is part of what the other files refer to: it must not change.
            if (0 != string.Compare(Path.GetExtension(oldFile), Path.GetExtension(newFile), StringComparison.OrdinalIgnoreCase))
                return $"{StringsResources.MsgInvalidName}\n{newFile}";
            return null;
        }
    }
}
