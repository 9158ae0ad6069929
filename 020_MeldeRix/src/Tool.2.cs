using System.Runtime.ExceptionServices;

namespace MeldeRix
{
    /// <summary>
    /// A class that wraps the native PoToolpathToolNew structure.
    /// </summary>
    public partial class Tool : System.IDisposable
    {
        /// <summary>
        /// The native underlying data that represents a Tool.
        /// </summary>
        private protected readonly detail.po m_native;

        /// <summary>
        /// Return what kind of tool is represented by this instance.
        /// </summary>
        public virtual ToolType Type
            => throw new InteropException("Unknown Tool Type!");

        /// <summary>
        /// Get the hash code of Tool. This always returns 1, so we guarantee that getting keys
        /// out of a hash table is still O(n), though it is safe to put things in with no problems.
        /// </summary>
        public override int GetHashCode() => 1;

        public static bool operator ==(Tool a, Tool b) => NativeFunctions.ToolsEqual(a, b);
        public static bool operator !=(Tool a, Tool b) => !NativeFunctions.ToolsEqual(a, b);

        /// <summary>
        /// Splits a string in CamelCase into a spaced string.
        /// </summary>
        /// <param name="value">The string to split</param>
        /// <returns>A spaced-out version of the string</returns>
        private protected static string SplitCamelCase(System.Enum value)
        {
            int n = 0;
            int i = 0;
            var t = value.ToString();
            // Each source character emits at most two characters (a space plus itself), so twice
            // the length always fits.
            var s = new char[t.Length * 2];
            var e = t.ToUpper();

            while (i < t.Length)
            {
                // A character unchanged by upper-casing (a capital, a digit or an underscore)
                // starts a new word, e.g. "BallNose" gives "Ball Nose" and "Flat2" gives "Flat 2".
                if (t[i] == e[i] && i > 0)
                {
                    s[n] = ' ';
                    ++n;
                    var z = e[i];
                    s[n] = (char)z;
                    ++n;
                }
                else
                {
                    // The first character is upper-cased and never gets a leading space.
                    if (i == 0)
                    {
                        var z = e[0];
                        s[n] = (char)z;
                        ++n;
                    }
                    else
                    {
                        var z = t[i];
                        s[n] = (char)z;
                        ++n;
                    }
                }
                ++i;
            }

            // Only the first n characters were written; an empty name yields an empty string.
            return new string(s, 0, n);
        }

        /// <summary>
        /// Dummy method to force consumers of this class to load it before use.
        /// </summary>
        public void EnsureLoaded()
        { }

        /// <summary>
        /// The disposing/finalize logic. Disposes the native object when disposing.
        /// </summary>
        /// <param name="disposing">
        /// If <c>true</c>, we are disposing. Otherwise, we are in the finalizer.
        /// </param>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // The native wrapper is touched only on explicit disposal, since during finalization
            // it may already have been finalized.
            if (disposing)
            {
                ((System.IDisposable)m_native).Dispose();
            }
        }

        /// <summary>
        /// Dispose method.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
