// Stand-in for Actipro's ActiproSoftware.Windows.StringPropertyChangedRoutedEventArgs (Actipro is not served).
using System.Windows;

namespace ActiproSoftware.Windows
{
	/// <summary>
	/// Routed event data for a change of a string property.
	/// </summary>
	public class StringPropertyChangedRoutedEventArgs : RoutedEventArgs
	{
		public StringPropertyChangedRoutedEventArgs(string oldValue, string newValue)
		{
			OldValue = oldValue;
			NewValue = newValue;
		}

		public string OldValue { get; private set; }

		public string NewValue { get; private set; }
	}
}
