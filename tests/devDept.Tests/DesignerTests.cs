/*
 * Checks Windows Forms and drawing helpers from the p019 alias. It covers how the colour picker
 * shows its colour and text, which corners a rounded fill actually curves, and how composite keys
 * compare. Each test builds its own controls and bitmaps and disposes them.
 */
extern alias p019;

using System;
using System.Drawing;
using System.Windows.Forms;
using p019::devDept.Eyeshot.Designer;
using Xunit;

public class DesignerTests
{
	[Fact]
	public void ColorPickerShowsItsColourWithReadableText()
	{
		using (var picker = new ColorPicker(Color.Yellow))
		{
			// The swatch is taken to be the picker's first child control, since its text and text
			// colour are what the test reads.
			Control swatch = picker.Controls[0];
			int raised = 0;
			picker.ColorChanged += (s, e) => raised++;

			Assert.Equal(Color.Yellow, picker.Color);
			Assert.Equal("Yellow", swatch.Text);
			// Yellow is a light colour, so it gets black text. Navy below is dark, so it gets
			// white text.
			Assert.Equal(Color.Black, swatch.ForeColor);

			picker.Color = Color.Navy;

			Assert.Equal(1, raised);
			Assert.Equal(Color.Navy, picker.Color);
			Assert.Equal("Navy", swatch.Text);
			Assert.Equal(Color.White, swatch.ForeColor);

			picker.TextDisplayed = false;

			// Hiding the text clears the swatch text but leaves the colour unchanged.
			Assert.Equal(string.Empty, swatch.Text);
			Assert.Equal(Color.Navy, picker.Color);
		}
	}

	[Fact]
	public void RoundedRectangleRoundsOnlyTheFilteredCorners()
	{
		using (var all = Fill(RectangleEdgeFilter.All))
		using (var topRight = Fill(RectangleEdgeFilter.TopRight))
		{
			// With a radius of 10, pixel (1,1) lies outside the curved top-left corner and stays
			// white, while the centre is filled black.
			Assert.Equal(Color.White.ToArgb(), all.GetPixel(1, 1).ToArgb());
			Assert.Equal(Color.Black.ToArgb(), all.GetPixel(20, 20).ToArgb());

			// With only the top-right corner rounded, the top-left stays square and filled, and
			// (38,1) falls outside the top-right curve.
			Assert.Equal(Color.Black.ToArgb(), topRight.GetPixel(1, 1).ToArgb());
			Assert.Equal(Color.White.ToArgb(), topRight.GetPixel(38, 1).ToArgb());
		}
	}

	private static Bitmap Fill(RectangleEdgeFilter filter)
	{
		var bitmap = new Bitmap(40, 40);

		using (var g = Graphics.FromImage(bitmap))
		{
			g.Clear(Color.White);
			// The rectangle covers the whole 40×40 bitmap, so every pixel the fill skips keeps the
			// white cleared above.
			p019::GraphicsExtensions.FillRoundedRect(g, Brushes.Black, new Rectangle(0, 0, 40, 40), 10, filter);
		}

		return bitmap;
	}

	[Fact]
	public void CompositeKeysMatchByNumberWhateverTheirTag()
	{
		var key = new p019::CompositeKey(5, 1);

		// Keys with the same first number are equal and hash the same, even when the second value
		// differs.
		Assert.True(key == new p019::CompositeKey(5, 2));
		Assert.Equal(key.GetHashCode(), new p019::CompositeKey(5, 2).GetHashCode());
		Assert.True(key != new p019::CompositeKey(6, 1));
		// A boxed int is not a key, so Equals returns false even though the number matches.
		Assert.False(key.Equals(5));
	}
}
