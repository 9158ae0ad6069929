// Stand-in for Actipro's ActiproSoftware.Windows.Media.VisualTreeHelperExtended (Actipro is not served).
using System.Windows;
using System.Windows.Media;

namespace ActiproSoftware.Windows.Media
{
	public static class VisualTreeHelperExtended
	{
		/// <summary>
		/// The nearest ancestor of type T, going up the visual tree and, past its top, the logical
		/// tree; null when there is none.
		/// </summary>
		public static T GetAncestor<T>(this DependencyObject element) where T : DependencyObject
		{
			var current = GetParent(element);
			while (current != null)
			{
				if (current is T match)
				{
					return match;
				}

				current = GetParent(current);
			}

			return null;
		}

		private static DependencyObject GetParent(DependencyObject element)
		{
			if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
			{
				var parent = VisualTreeHelper.GetParent(element);
				if (parent != null)
				{
					return parent;
				}
			}

			return LogicalTreeHelper.GetParent(element);
		}
	}
}
