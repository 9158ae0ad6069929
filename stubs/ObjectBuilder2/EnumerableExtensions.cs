// Stand-in for Microsoft.Practices.ObjectBuilder2.EnumerableExtensions of the old Unity (not in Unity 5).
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.ObjectBuilder2
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Runs the action on each item, in order.
        /// </summary>
        public static void ForEach<TItem>(this IEnumerable<TItem> sequence, Action<TItem> action)
        {
            if (sequence == null)
            {
                throw new ArgumentNullException(nameof(sequence));
            }
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            foreach (TItem item in sequence)
            {
                action(item);
            }
        }
    }
}
