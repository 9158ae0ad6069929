/*
 * Checks that CommandLineInterpreter reads each option into a typed property and throws on
 * arguments it cannot parse. A parameterless interpreter must fail every condition the form uses
 * to apply a size, a position or a parent.
 */
using System;
using Xunit;

namespace CutSimComparer.Tests
{
	public class CommandLineInterpreterTests
	{
		[Fact]
		public void ReadsEveryOptionAndDefaultsLeaveTheFormAlone()
		{
			// Option names match ignoring case and may start with a slash, as -BIN and /starty
			// show.
			var interpreter = new CommandLineInterpreter(new[]
			{
				"-stl", "target.stl", "-BIN", "cut.bin", "-width", "800", "-height", "600",
				"-startx", "0", "/starty", "12", "-parent", "0x1F", "-deviation", "Abweichung"
			});
			Assert.Equal("target.stl", interpreter.StlFilePath);
			Assert.Equal("cut.bin", interpreter.BinFilePath);
			Assert.Equal(800, interpreter.Width);
			Assert.Equal(600, interpreter.Height);
			Assert.Equal(0, interpreter.StartX);
			Assert.Equal(12, interpreter.StartY);
			// The parent handle is read as hexadecimal, so 0x1F gives 31.
			Assert.Equal(31, interpreter.Parent.ToInt32());
			Assert.Equal("Abweichung", interpreter.Deviation);
			// No AtPoint option is passed, so this is its default text.
			Assert.Equal("at", interpreter.AtPoint);

			// FormMain's branches: no size, no position and no SetParent without options.
			var defaults = new CommandLineInterpreter();
			Assert.True(string.IsNullOrWhiteSpace(defaults.StlFilePath) && string.IsNullOrWhiteSpace(defaults.BinFilePath));
			Assert.False(defaults.Width > 0 && defaults.Height > 0);
			Assert.False(defaults.StartX >= 0 && defaults.StartY >= 0);
			Assert.False(defaults.Parent.ToInt32() >= 0);
		}

		/// <summary>
		/// The cases are an unknown option, an option with no value, a name with no dash, a width
		/// that is not a number, and a parent that is not valid hex.
		/// </summary>
		[Theory]
		[InlineData("-colour", "red")]
		[InlineData("-stl")]
		[InlineData("stl", "a.stl")]
		[InlineData("-width", "wide")]
		[InlineData("-parent", "0xZZ")]
		public void RejectsWhatItCannotRead(params string[] args)
		{
			Assert.Throws<ArgumentException>(() => new CommandLineInterpreter(args));
		}
	}
}
