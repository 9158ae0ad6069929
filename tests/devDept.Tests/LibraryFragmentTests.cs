/*
 * Checks two library pieces: how modifier-key combinations map to numeric key codes, and how an
 * Ole2Frame placeholder behaves. The frame is expected to be unlit, to show a plain white image,
 * and to clone as its own type.
 */
extern alias p010;
extern alias p012;

using System.Drawing;
using devDept.Eyeshot;
using devDept.Geometry;
using Xunit;

public class LibraryFragmentTests
{
	[Fact]
	public void ModifierCombinationsMapToTheirKeyCodes()
	{
		Assert.Equal(0, p010::ModifierKeyExtensions.ToKeyCode(modifierKeys.None));
		Assert.Equal(10, p010::ModifierKeyExtensions.ToKeyCode(modifierKeys.Ctrl));
		Assert.Equal(30, p010::ModifierKeyExtensions.ToKeyCode(modifierKeys.Shift));
		Assert.Equal(110, p010::ModifierKeyExtensions.ToKeyCode(modifierKeys.CtrlShift));
		Assert.Equal(200, p010::ModifierKeyExtensions.ToKeyCode(modifierKeys.CtrlShiftAlt));
		// A value that matches no defined combination maps to 0, the same as None.
		Assert.Equal(0, p010::ModifierKeyExtensions.ToKeyCode((modifierKeys)99));
	}

	[Fact]
	public void Ole2FrameShowsAnUnlitWhitePlaceholderAndClonesAsItself()
	{
		var frame = new p012::devDept.Eyeshot.Translators.Ole2Frame(new Plane(), 30, 20);

		Assert.False(frame.Lighted);
		// Whatever width and height are passed in, the placeholder image is 256×256 and starts
		// white.
		Assert.Equal(new Size(256, 256), frame.Image.Size);
		Assert.Equal(Color.White.ToArgb(), frame.Image.GetPixel(0, 0).ToArgb());

		// Clone returns the derived frame type, not a base entity, and keeps its size and unlit
		// state.
		var copy = Assert.IsType<p012::devDept.Eyeshot.Translators.Ole2Frame>(frame.Clone());
		Assert.Equal(30, copy.Width);
		Assert.False(copy.Lighted);
	}
}
