/*
 * Extension helpers for colors, doubles, sequences and the visual tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace JobSetupUI.View.Control.Utility {

    /// <summary>Contains helper methods.</summary>
    internal static class Utils {

        /// <summary>
        /// Opens a Windows Forms color dialog preset to color; on cancel, the input color is
        /// returned unchanged.
        /// </summary>
        public static System.Drawing.Color PickColor(this System.Drawing.Color color) {
            using (var pickColorDialog = new System.Windows.Forms.ColorDialog()) {
                pickColorDialog.Color = color;
                if (pickColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    return pickColorDialog.Color;
                }
            }
            return color;
        }
        static double Epsilon = 1e-7;

        public static bool EqualsTol(this double first, double second) {
            // Absolute tolerance: e.g. 1.0 and 1.00000005 are equal, while 1.0 and 1.0000002 are
            // not.
            return Math.Abs(first - second) < Epsilon;
        }

        /// <summary>Flattens an IEnumerable, children are also travesed using the given function</summary>
        public static IEnumerable<T> Flatten<T>(this IEnumerable<T> e, Func<T, IEnumerable<T>> f) {
            // Lists every item of e first, then each item's flattened children in turn, e.g. [A,
            // B] where A has child A1 gives A, B, A1. For leaves, f must return an empty sequence,
            // not null.
            return e.Concat(e.SelectMany(c => f(c).Flatten(f)));
        }

        internal static T FindAnchestor<T>(this DependencyObject current) where T : DependencyObject {
            do {
                // Checks current itself before walking up the visual parents, and returns null
                // when no ancestor matches.
                if (current is T) {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            while (current != null);
            return null;
        }
    }
}
