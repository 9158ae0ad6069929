using System;
using System.Collections.Generic;
using System.Text;

namespace MeldeRix.Util
{
    /// <summary>
    /// A static class used for tracking the number of instances of a specific class.
    /// </summary>
    public static class InstanceTracker
    {
        #region Fields
        /// <summary>
        /// Managed types and native class names are counted in separate maps, each guarded by its
        /// own lock.
        /// </summary>
        static Dictionary<Type, int> instanceCount = new Dictionary<Type, int>();
        static Dictionary<string, int> nativeInstanceCount = new Dictionary<string, int>();
        #endregion

        #region Public methods
        /// <summary>
        /// Registers an instance and increments the number of instances of type <paramref name="type"/>.
        /// </summary>
        /// <param name="type">The type of the instance to register.</param>
        public static void Register(Type type)
        {
            lock (instanceCount)
            {
                int n;
                // The first Register for a key adds it with count 1. Later calls increment it.
                if (instanceCount.TryGetValue(type, out n))
                    instanceCount[type] = n + 1;
                else
                    instanceCount.Add(type, 1);
            }
        }
        /// <summary>
        /// Registers an instance and increments the number of instances of type <paramref name="classname"/>.
        /// </summary>
        /// <param name="classname">The name of the class of the instance to register.</param>
        public static void Register(string classname)
        {
            lock (nativeInstanceCount)
            {
                int n;
                if (nativeInstanceCount.TryGetValue(classname, out n))
                    nativeInstanceCount[classname] = n + 1;
                else
                    nativeInstanceCount.Add(classname, 1);
            }
        }
        /// <summary>
        /// Unregisters an instance and decrements the number of instances of type <paramref name="type"/>.
        /// </summary>
        /// <param name="type">The type of the instance to unregister.</param>
        public static void Unregister(Type type)
        {
            lock (instanceCount)
            {
                // Throws KeyNotFoundException if the type was never registered. Extra calls can
                // drive a count below zero, and the key is never removed.
                instanceCount[type] -= 1;
            }
        }
        /// <summary>
        /// Unregisters an instance and decrements the number of instances of type <paramref name="classname"/>.
        /// </summary>
        /// <param name="classname">The name of the class of the instance to unregister.</param>
        public static void Unregister(string classname)
        {
            lock (nativeInstanceCount)
            {
                // Throws KeyNotFoundException if the name was never registered. Counts can become
                // negative.
                nativeInstanceCount[classname] -= 1;
            }
        }
        /// <summary>
        /// Returns a string that contains the number of instances for each type, in the form "&lt;count&gt;: &lt;type&gt;".
        /// </summary>
        /// <param name="listZeroInstances">Defines whether zero instances should be listed or not.</param>
        public static string ToString(bool listZeroInstances)
        {
            // Lines are copied out under each lock and joined afterwards, so neither lock is held
            // while the other is taken.
            List<string> itemLines = new List<string>();

            lock (instanceCount)
            {
                foreach (KeyValuePair<Type, int> kvp in instanceCount)
                    if (listZeroInstances || kvp.Value != 0)
                        itemLines.Add(kvp.Value + ": " + kvp.Key);
            }

            lock (nativeInstanceCount)
            {
                foreach (KeyValuePair<string, int> kvp in nativeInstanceCount)
                    if (listZeroInstances || kvp.Value != 0)
                        itemLines.Add(kvp.Value + ": " + kvp.Key);
            }

            StringBuilder sb = new StringBuilder();
            foreach (string itemLine in itemLines)
            {
                // Line breaks go only between entries, so the result has no trailing newline and
                // is empty when nothing is listed.
                if (sb.Length != 0)
                    sb.AppendLine();
                sb.Append(itemLine);
            }
            return sb.ToString();
        }
        #endregion
    }
}
