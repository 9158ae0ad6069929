/*
 * Maps each Eyeshot modifierKeys value to a fixed integer code through one switch, called as an
 * extension method.
 */
using devDept.Eyeshot;

internal static class ModifierKeyExtensions
{
    public static int ToKeyCode(this modifierKeys modifierKeys)
    {
          // Combined keys have their own codes, not sums: CtrlAlt gives 0x64 (100), not 10 plus
          // 20.
          switch (modifierKeys)
          {
                case modifierKeys.None:
                     return 0x0;
                case modifierKeys.Ctrl:
                     return 0xa;

                case modifierKeys.Alt:
                     return 0x14;
                case modifierKeys.Shift:

                     return 0x1e;
                case modifierKeys.CtrlAlt:
                     return 0x64;

                case modifierKeys.CtrlShift:
                     return 0x6e;

                case modifierKeys.ShiftAlt:
                     return 0x78;

                case modifierKeys.CtrlShiftAlt:
                     return 0xc8;
          }
          // Any value not listed returns 0, the same as None.
          return 0x0;
    }
}
