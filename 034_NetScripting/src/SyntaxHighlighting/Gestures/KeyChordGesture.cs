/*
 * Recognizes a two-step key chord: a modifier plus a first key, then a second key. Matches keeps
 * one flag between calls and ignores auto-repeat events. A key event matching the first gesture
 * sets the flag, marks the event handled and returns false. The next key event clears the flag and
 * returns true only when its key equals the second key; that key's modifiers are not checked.
 */
using System.Windows.Input;

namespace NetScripting.SyntaxHighlighting.Gestures
{
    public class KeyChordGesture : KeyGesture
    {
        private readonly InputGesture firstGesture;

        private readonly Key key;
        private bool gotFirstGesture;

        public KeyChordGesture(ModifierKeys modifier, Key firstKey, Key secondKey)
            : base(Key.None)
        {
            firstGesture = new KeyGesture(firstKey, modifier);
            key = secondKey;
        }

        public override bool Matches(object obj, InputEventArgs inputEventArgs)
        {
            if (!(inputEventArgs is KeyEventArgs keyEventArgs) || keyEventArgs.IsRepeat)
            {
                return false;
            }

            if (gotFirstGesture)
            {
                gotFirstGesture = false;
                if (keyEventArgs.Key == key)
                {
                    inputEventArgs.Handled = true;
                }

                return keyEventArgs.Key == key;
            }

            gotFirstGesture = firstGesture.Matches(null, inputEventArgs);
            if (gotFirstGesture)
            {
                inputEventArgs.Handled = true;
            }

            return false;
        }
    }
}
