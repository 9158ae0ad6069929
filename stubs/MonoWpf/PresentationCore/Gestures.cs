// Stand-in for WPF's input gestures (PresentationCore): the key gestures a routed command keeps. Without
// WPF's input system no key press reaches them.
using System.Collections.ObjectModel;

namespace System.Windows.Input
{
	public abstract class InputGesture
	{
	}

	public class KeyGesture : InputGesture
	{
		public KeyGesture(Key key, ModifierKeys modifiers)
		{
			Key = key;
			Modifiers = modifiers;
		}

		public Key Key { get; }

		public ModifierKeys Modifiers { get; }
	}

	public sealed class InputGestureCollection : Collection<InputGesture>
	{
		public new int Add(InputGesture inputGesture)
		{
			base.Add(inputGesture);
			return Count - 1;
		}
	}
}
