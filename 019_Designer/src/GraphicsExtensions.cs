/*
 * Graphics extension methods that draw, fill and border-paint rectangles with rounded corners,
 * plus a reader of GDI text metrics for a font. Every public rounded-rectangle overload funnels
 * into a float version that asks RoundRect for a GraphicsPath. RoundRect returns a plain
 * rectangle, a stadium or circle from Ellipse, or four corners that are each an arc or a square
 * corner as chosen by a RectangleEdgeFilter. GetFontMetrics takes a one-time snapshot of the
 * native metrics through a nested FontMetrics subclass.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;

using devDept.Eyeshot.Designer;

internal static class GraphicsExtensions {
	// Round Rectangle
	private static GraphicsPath RoundRect(this Graphics g, RectangleF r, float r1, RectangleEdgeFilter filter) {
		float d;
		var p = new GraphicsPath();

		// A non-positive radius, or a filter with no flags set, yields a plain closed rectangle.
		if (r1 <= 0 | (int)filter == 0) {
			p.AddRectangle(r);
			p.CloseFigure();
		} else if (r1 >= (Math.Min(r.Width, r.Height) / 2d)) {
			// A radius reaching half the shorter side leaves no straight edge on that side, so
			// Ellipse draws the shape instead. For a 100 by 40 rectangle, any radius from 20 up
			// gives a stadium with semicircular ends.
			return g.Ellipse(r);
		} else {
			// d is the corner diameter. arc is a d by d square that starts at the top-left and is
			// moved clockwise to each corner in turn by changing only its X or its Y.
			d = r1 * 2;
			var Size = new SizeF(d, d);
			var arc = new RectangleF(r.Location, Size);

			// top left arc  
			if ((int)(RectangleEdgeFilter.TopLeft & filter) == 1) {
				p.AddArc(arc, 180, 90);
			} else {
				// An unrounded corner adds two lines that meet at the square corner of the arc
				// box. GraphicsPath joins each new segment to the previous end point, which
				// supplies the straight edges between corners.
				p.AddLine(arc.X, arc.Y + arc.Height, arc.X, arc.Y);
				p.AddLine(arc.X, arc.Y, arc.X + arc.Width, arc.Y);
			}

			// top right arc  
			arc.X = r.Right - d;
			if ((int)(RectangleEdgeFilter.TopRight & filter) == 2) {
				p.AddArc(arc, 270, 90);
			} else {
				p.AddLine(arc.X, arc.Y, arc.X + arc.Width, arc.Y);
				p.AddLine(arc.X + arc.Width, arc.Y + arc.Height, arc.X + arc.Width, arc.Y);
			}

			// bottom right arc
			arc.Y = r.Bottom - d;
			if ((int)(RectangleEdgeFilter.BottomRight & filter) == 8) {
				p.AddArc(arc, 0, 90);
			} else {
				p.AddLine(arc.X + arc.Width, arc.Y, arc.X + arc.Width, arc.Y + arc.Height);
				p.AddLine(arc.X, arc.Y + arc.Height, arc.X + arc.Width, arc.Y + arc.Height);
			}

			// bottom left arc
			arc.X = r.Left;
			if ((int)(RectangleEdgeFilter.BottomLeft & filter) == 4) {
				p.AddArc(arc, 90, 90);
			} else {
				p.AddLine(arc.X + arc.Width, arc.Y + arc.Height, arc.X, arc.Y + arc.Height);
				p.AddLine(arc.X, arc.Y + arc.Height, arc.X, arc.Y);
			}

			p.CloseFigure();
		}

		return p;
	}

	// Used by Round Rectangle
	private static GraphicsPath Ellipse(this Graphics g, RectangleF r) {
		// Builds a stadium whose round ends have a diameter equal to the shorter side. For 100 by
		// 40, a 40 by 40 box at the left gives the left half circle (90 through 270), and the same
		// box at x = Right - 40 gives the right half; the path supplies the straight edges between
		// them.
		var p = new GraphicsPath();

		try {
			if (r.Width > r.Height) {
				float d = r.Height;
				var Size = new SizeF(d, d);
				var Round = new RectangleF(r.Location, Size);

				p.AddArc(Round, 90, 180);

				Round.X = r.Right - d;
				p.AddArc(Round, 270, 180);
			} else if (r.Width < r.Height) {
				float d = r.Width;
				var Size = new SizeF(d, d);
				var Round = new RectangleF(r.Location, Size);

				p.AddArc(Round, 180, 180);

				Round.Y = r.Bottom - d;
				p.AddArc(Round, 0, 180);
			} else {
				p.AddEllipse(r);
			}
		} catch {
			p.AddEllipse(r);
		} finally {
			p.CloseFigure();
		}

		return p;
	}

	/// <summary>
	/// Fills with b everything in the bounds that lies outside the rounded path, such as the areas
	/// cut off at the corners, then draws the outline with p. The fill is one pixel wider and
	/// taller so that the right and bottom edge pixels are covered too.
	/// </summary>
	public static void PaintRoundedBorder(this Graphics g, Pen p, float x, float y, float w, float h, float r, RectangleEdgeFilter filter, Brush b) {
		var bounds = new RectangleF(x, y, w, h);
		GraphicsPath path = g.RoundRect(bounds, r, filter);

		g.SetClip(path, CombineMode.Exclude);
		g.FillRectangle(b, x, y, w + 1, h + 1);
		g.ResetClip();

		// Anti-aliasing is set only for the outline, and the caller's smoothing mode is restored
		// afterward so later drawing on g is unaffected.
		SmoothingMode old = g.SmoothingMode;
		g.SmoothingMode = SmoothingMode.AntiAlias;
		g.DrawPath(p, path);
		g.SmoothingMode = old;
	}

	public static void DrawRoundedRect(this Graphics g, Pen p, float x, float y, float w, float h, float r, RectangleEdgeFilter filter) {
		var bounds = new RectangleF(x, y, w, h);
		GraphicsPath path = g.RoundRect(bounds, r, filter);

		SmoothingMode old = g.SmoothingMode;
		g.SmoothingMode = SmoothingMode.AntiAlias;
		g.DrawPath(p, path);
		g.SmoothingMode = old;
	}

	/// <summary>
	/// These overloads round all four corners. The integer overloads convert to float and forward,
	/// so every call ends up in the float versions.
	/// </summary>
	public static void PaintRoundedBorder(this Graphics g, Pen p, float x, float y, float w, float h, float r, Brush b) {
		g.PaintRoundedBorder(p, x, y, w, h, r, RectangleEdgeFilter.All, b);
	}

	public static void DrawRoundedRect(this Graphics g, Pen p, float x, float y, float w, float h, float r) {
		g.DrawRoundedRect(p, x, y, w, h, r, RectangleEdgeFilter.All);
	}

	public static void PaintRoundedBorder(this Graphics g, Pen p, int x, int y, int w, int h, int r, Brush b) {
		g.PaintRoundedBorder(p, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(w), Convert.ToSingle(h), Convert.ToSingle(r), b);
	}

	public static void DrawRoundedRect(this Graphics g, Pen p, int x, int y, int w, int h, int r) {
		g.DrawRoundedRect(p, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(w), Convert.ToSingle(h), Convert.ToSingle(r));
	}

	public static void DrawRoundedRect(this Graphics g, Pen p, Rectangle r, int cr, RectangleEdgeFilter filter) {
		g.DrawRoundedRect(p, r.X, r.Y, r.Width, r.Height, cr, filter);
	}

	public static void DrawRoundedRect(this Graphics g, Pen p, Rectangle r, int cr) {
		g.DrawRoundedRect(p, r.X, r.Y, r.Width, r.Height, cr, RectangleEdgeFilter.All);
	}

	public static void DrawRoundedRect(this Graphics g, Pen p, RectangleF r, int cr, RectangleEdgeFilter filter) {
		g.DrawRoundedRect(p, r.X, r.Y, r.Width, r.Height, cr, filter);
	}

	public static void DrawRoundedRect(this Graphics g, Pen p, RectangleF r, int cr) {
		g.DrawRoundedRect(p, r.X, r.Y, r.Width, r.Height, cr, RectangleEdgeFilter.All);
	}

	public static void FillRoundedRect(this Graphics g, Brush b, float x, float y, float w, float h, float r, RectangleEdgeFilter filter) {
		var bounds = new RectangleF(x, y, w, h);
		GraphicsPath path = g.RoundRect(bounds, r, filter);

		SmoothingMode old = g.SmoothingMode;
		g.SmoothingMode = SmoothingMode.AntiAlias;
		g.FillPath(b, path);
		g.SmoothingMode = old;
	}

	public static void FillRoundedRect(this Graphics g, Brush b, float x, float y, float w, float h, float r) {
		g.FillRoundedRect(b, x, y, w, h, r, RectangleEdgeFilter.All);
	}

	public static void FillRoundedRect(this Graphics g, Brush b, int x, int y, int w, int h, int r) {
		g.FillRoundedRect(b, Convert.ToSingle(x), Convert.ToSingle(y), Convert.ToSingle(w), Convert.ToSingle(h), Convert.ToSingle(r));
	}

	public static void FillRoundedRect(this Graphics g, Brush b, Rectangle r, int cr, RectangleEdgeFilter filter) {
		g.FillRoundedRect(b, r.X, r.Y, r.Width, r.Height, cr, filter);
	}

	public static void FillRoundedRect(this Graphics g, Brush b, Rectangle r, int cr) {
		g.FillRoundedRect(b, r.X, r.Y, r.Width, r.Height, cr, RectangleEdgeFilter.All);
	}

	public static void FillRoundedRect(this Graphics g, Brush b, RectangleF r, int cr, RectangleEdgeFilter filter) {
		g.FillRoundedRect(b, r.X, r.Y, r.Width, r.Height, cr, filter);
	}

	public static void FillRoundedRect(this Graphics g, Brush b, RectangleF r, int cr) {
		g.FillRoundedRect(b, r.X, r.Y, r.Width, r.Height, cr, RectangleEdgeFilter.All);
	}

	public static FontMetrics GetFontMetrics(this Graphics g, Font font) {
		return GdiFontMetrics.CreateFontMetrics(g, font);
	}

	private sealed class GdiFontMetrics : FontMetrics {
		[DllImport("gdi32.dll", CharSet = CharSet.Unicode)] public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);
		[DllImport("gdi32.dll", CharSet = CharSet.Unicode)] public static extern bool GetTextMetrics(IntPtr hdc, out NativeTextMetrics lptm);
		[DllImport("gdi32.dll", CharSet = CharSet.Unicode)] public static extern bool DeleteObject(IntPtr hgdiobj);

		/// <summary>
		/// Sequential layout with Unicode chars mirrors the native wide-character text-metrics
		/// structure field for field, so fields must not be reordered, added or removed.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
		public struct NativeTextMetrics {
			public int Height2;
			public int Ascent2;
			public int Descent2;
			public int InternalLeading2;
			public int ExternalLeading2;
			public int AverageCharWidth;
			public int MaxCharWidth;
			public int Weight2;
			public int Overhang2;
			public int DigitizedAspectX2;
			public int DigitizedAspectY2;
			public char FirstChar;
			public char LastChar;
			public char DefaultChar;
			public char BreakChar;
			public byte Italic;
			public byte Underline;
			public byte StruckOut;
			public byte PitchAndFamily;
			public byte CharSet;
		}

		private NativeTextMetrics winMetrics;

		private GdiFontMetrics(Graphics dc, Font font) {
			winMetrics = this.GetWinMetrics(dc, font);
		}

		/// <summary>
		/// Gets the HDC behind dc, creates an HFONT from font, and selects it to read its metrics.
		/// The previous object is selected back before the handles are released.
		/// </summary>
		private NativeTextMetrics GetWinMetrics(Graphics dc, Font font) {
			IntPtr hDC = IntPtr.Zero;
			NativeTextMetrics tm;
			IntPtr hFont = IntPtr.Zero;

			try {

				hDC = dc.GetHdc();
				hFont = font.ToHfont();
				IntPtr hSaved = SelectObject(hDC, hFont);
				GetTextMetrics(hDC, out tm);
				SelectObject(hDC, hSaved);

			} finally {
				// Cleanup runs even if a call throws. The HFONT made by ToHfont is deleted with
				// DeleteObject, and the HDC is released because dc cannot be used for other
				// drawing while it is held.
				if (hFont != IntPtr.Zero) {
					DeleteObject(hFont);
				}
				if (hDC != IntPtr.Zero) {
					dc.ReleaseHdc(hDC);
				}  
			}

			return tm;
		}
		public override int Height { get => this.winMetrics.Height2; }
		public override int Ascent { get => this.winMetrics.Ascent2; }
		public override int Descent { get => this.winMetrics.Descent2; }
		public override int InternalLeading { get => this.winMetrics.InternalLeading2; }
		public override int ExternalLeading { get => this.winMetrics.ExternalLeading2; }
		public override int AverageCharacterWidth { get => this.winMetrics.AverageCharWidth; }
		public override int MaximumCharacterWidth { get => this.winMetrics.MaxCharWidth; }
		public override int Weight { get => this.winMetrics.Weight2; }
		public override int Overhang { get => this.winMetrics.Overhang2; }
		public override int DigitizedAspectX { get => this.winMetrics.DigitizedAspectX2; }
		public override int DigitizedAspectY { get => this.winMetrics.DigitizedAspectY2; }
		public static FontMetrics CreateFontMetrics(Graphics dc, Font font) {
			return new GdiFontMetrics(dc, font);
		}
	}
}
