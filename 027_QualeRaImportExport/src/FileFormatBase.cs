using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace QualeRa.ImportExport
{
    /// <summary>
    ///     An implementation of a file format.
    /// </summary>
    public abstract class FileFormatBase : IFileFormat
    {
        /// <summary>
        /// The extension list starts empty; a subclass must add at least one entry before
        /// DefaultFileExtension is read.
        /// </summary>
        protected FileFormatBase()
        {
            Extensions = new ObservableCollection<string>();

            // Matches any file name until a subclass sets a more specific pattern.
            DefaultFilePath = "*.*";
        }

        /// <summary>
        ///     Name of the file format.
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        ///     A human readable string that describes the file format.
        /// </summary>
        public string Description { get; protected set; }

        /// <summary>
        ///     A list of file extensions (without the period prefix) the file type matches.
        ///     E.g., txt, doc, x_t, dwg, dxf, mcx, py, etc.
        /// </summary>
        public IList<string> Extensions { get; private set; }

        /// <summary>
        ///     The default path to match files of this type. This may be in the form <strong>c:\test\*.dxf</strong>.
        /// </summary>
        public string DefaultFilePath { get; protected set; }

        /// <summary>
        ///     The default extension that this file type is registered with. This should come first in the Extensions list. This
        ///     does not include the period. E.g., dxf, mcx, *, etc.
        /// </summary>
        public string DefaultFileExtension => Extensions[0];

        /// <summary>
        ///     Determines whether the given file path can be exported with this exporter properly depending upon the file
        ///     extension.
        /// </summary>
        /// <param name="filePath">The file path to check, (like <strong>c:\test\file.dxf</strong>).</param>
        /// <param name="allowWildcard">
        ///     Whether to allow the ? and * wildcards to match any character
        ///     in the given extension.
        /// </param>
        /// <returns>
        ///     True if the file extension of the given file path is supported by this exporter; otherwise, false if it is
        ///     not.
        /// </returns>
        public bool HasMatchingExtension(string filePath, bool allowWildcard)
        {
            var matches = false;
            // Only the last extension counts: "part.x_t" gives "x_t" and "a.tar.gz" gives "gz". A
            // path with no extension gives "", which only the "*" wildcard pattern can match.
            var fileExtension = Path.GetExtension(filePath).TrimStart('.');

            if (allowWildcard)
            {
                foreach (var e in Extensions)
                {
                    // Each entry is escaped and then only * and ? are turned back into wildcards,
                    // so other regex characters in an extension match literally; e.g. "x_?"
                    // becomes ^x_.$ and matches "x_t" but not "x_tt".
                    var re =
                        new Regex(
                            "^" + Regex.Escape(e).Replace("\\*", ".*").Replace("\\?", ".") + "$",
                            RegexOptions.IgnoreCase | RegexOptions.Singleline);

                    // The first matching entry ends the search; a new Regex is built for each
                    // entry on every call.
                    if (re.IsMatch(fileExtension))
                    {
                        matches = true;
                        break;
                    }
                }
            }
            else
            {
                // Without wildcards a "*" entry matches only a literal "*" extension; the
                // comparison ignores case, so "DXF" matches "dxf".
                matches = Extensions.Any(e => string.Compare(e, fileExtension, StringComparison.OrdinalIgnoreCase) == 0);
            }

            return matches;
        }
    }
}
