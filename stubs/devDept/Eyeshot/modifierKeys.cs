// Stand-in for devDept.Eyeshot.modifierKeys of the vendor CAD library (not here): the modifier key
// combinations its callers switch on.
namespace devDept.Eyeshot
{
	public enum modifierKeys
	{
		None,
		Ctrl,
		Alt,
		Shift,
		CtrlAlt,
		CtrlShift,
		ShiftAlt,
		CtrlShiftAlt
	}
}
