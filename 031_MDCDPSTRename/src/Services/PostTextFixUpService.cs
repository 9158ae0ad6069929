using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using MD_CD_PST_Rename.Interfaces;

namespace MD_CD_PST_Rename.Services
{
    /// <summary>
    /// A post's text file names its control definition per control type as "TYPE|control name";
    /// after a control file rename those references are pointed at the new name.
    /// </summary>
    public class PostTextFixUpService : IPostTextFixUpService
    {
        public int FixPostTextReference(string postFile, string postTypeName, string oldControlName, string newControlName)
        {
            // The text file sits beside the post under the same name; a post without one has
            // nothing to fix.
            string textFile = Path.ChangeExtension(postFile, ".pst");
            if (!File.Exists(textFile))
                return 1;

            try
            {
                string text = File.ReadAllText(textFile, Encoding.Default);
                string pattern = Regex.Escape($"{postTypeName}|{oldControlName}") + @"(?=[\]\s""]|$)";
                string fixedText = Regex.Replace(text, pattern, $"{postTypeName}|{newControlName}",
                    RegexOptions.IgnoreCase | RegexOptions.Multiline);
                if (fixedText != text)
                    File.WriteAllText(textFile, fixedText, Encoding.Default);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
