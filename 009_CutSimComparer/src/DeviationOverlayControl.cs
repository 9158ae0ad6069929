using MeldeRix;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace CutSimComparer
{
	/// <summary>
	/// Legend of the gouge/excess colouring: a row per colour with the deviation range it stands for,
	/// under three column headers, and the smallest and largest deviation found.
	/// </summary>
	public class DeviationOverlayControl : UserControl
	{
		#region DP

		/// <summary>
		/// One legend row; From or To is empty where the band has no end in the data.
		/// </summary>
		public class Row
		{
			public Color Color { get; set; }
			public string From { get; set; }
			public string To { get; set; }
		}

		const int Spacing = 6;
		const int SwatchWidth = 28;

		readonly List<Row> rows = new List<Row>();
		string colorHeader = "Color";
		string fromHeader = "From";
		string toHeader = "To";
		string extentText = "";

		#endregion

		#region Constructor

		public DeviationOverlayControl()
		{
			BackColor = Color.White;
			ForeColor = Color.Black;
			BorderStyle = BorderStyle.FixedSingle;
			DoubleBuffered = true;
		}

		#endregion

		#region Public Functions

		public IList<Row> Rows
		{
			get { return rows.AsReadOnly(); }
		}

		/// <summary>Smallest and largest deviation, as shown under the table.</summary>
		public string ExtentText
		{
			get { return extentText; }
		}

		/// <summary>
		/// Rows from the scheme: the gouge colour for deviations below the first band, then one row per
		/// band. The gouge row starts at the smallest deviation found and the last band ends at the
		/// largest, where those lie outside the bands.
		/// </summary>
		public void UpdateColor(ColorScheme scheme, Unit unit)
		{
			rows.Clear();
			extentText = "";
			if (scheme.Count > 0)
			{
				string unitName = unit == Unit.INCHES ? "in" : "mm";
				Func<float, string> format = v => string.Format(CultureInfo.InvariantCulture, "{0:0.000} {1}", v, unitName);
				bool hasData = !float.IsNaN(scheme.MinValue) && !float.IsNaN(scheme.MaxValue);
				float first = scheme.Entries[0].Value;
				float last = scheme.Entries[scheme.Count - 1].Value;

				rows.Add(new Row
				{
					Color = scheme.GougeColor,
					From = hasData && scheme.MinValue < -first ? format(scheme.MinValue) : "",
					To = format(-first)
				});
				for (int i = 0; i < scheme.Count; ++i)
				{
					float to = scheme.Entries[i].Value;
					if (i == scheme.Count - 1 && hasData && scheme.MaxValue > last)
						to = scheme.MaxValue;
					rows.Add(new Row { Color = scheme.Entries[i].Color, From = format(scheme.LowerBound(i)), To = format(to) });
				}
				if (hasData)
					extentText = string.Format("Min {0}   Max {1}", format(scheme.MinValue), format(scheme.MaxValue));
			}
			ResizeOptimum();
			Invalidate();
		}

		public void SetColorHeader(string text)
		{
			colorHeader = text ?? "";
			ResizeOptimum();
			Invalidate();
		}

		public void SetFromHeader(string text)
		{
			fromHeader = text ?? "";
			ResizeOptimum();
			Invalidate();
		}

		public void SetToHeader(string text)
		{
			toHeader = text ?? "";
			ResizeOptimum();
			Invalidate();
		}

		/// <summary>
		/// Just large enough for headers, rows and the extent line.
		/// </summary>
		public void ResizeOptimum()
		{
			int[] widths = ColumnWidths();
			int lineHeight = LineHeight();
			int width = widths[0] + widths[1] + widths[2] + 4 * Spacing;
			width = Math.Max(width, TextRenderer.MeasureText(extentText, Font).Width + 2 * Spacing);
			int lines = 1 + rows.Count + (extentText.Length > 0 ? 1 : 0);
			Size = new Size(width + 2, lines * lineHeight + 2 * Spacing + 2);
		}

		/// <summary>
		/// Places the control at the given corner of the container, a margin away from its edges, and
		/// keeps it there when the container is resized.
		/// </summary>
		public void SetAnchor(AnchorStyles anchor, Control container)
		{
			Size client = container.ClientSize;
			int x = (anchor & AnchorStyles.Right) != 0 && (anchor & AnchorStyles.Left) == 0 ? client.Width - Width - Spacing : Spacing;
			int y = (anchor & AnchorStyles.Bottom) != 0 && (anchor & AnchorStyles.Top) == 0 ? client.Height - Height - Spacing : Spacing;
			Location = new Point(x, y);
			Anchor = anchor;
			BringToFront();
		}

		#endregion

		#region Event Handler

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int[] widths = ColumnWidths();
			int lineHeight = LineHeight();
			int y = Spacing;
			int x0 = Spacing, x1 = x0 + widths[0] + Spacing, x2 = x1 + widths[1] + Spacing;

			TextRenderer.DrawText(e.Graphics, colorHeader, Font, new Point(x0, y), ForeColor);
			TextRenderer.DrawText(e.Graphics, fromHeader, Font, new Point(x1, y), ForeColor);
			TextRenderer.DrawText(e.Graphics, toHeader, Font, new Point(x2, y), ForeColor);
			y += lineHeight;
			foreach (var row in rows)
			{
				using (var brush = new SolidBrush(row.Color))
					e.Graphics.FillRectangle(brush, x0, y + 2, widths[0], lineHeight - 4);
				e.Graphics.DrawRectangle(Pens.Gray, x0, y + 2, widths[0], lineHeight - 4);
				TextRenderer.DrawText(e.Graphics, row.From, Font, new Point(x1, y), ForeColor);
				TextRenderer.DrawText(e.Graphics, row.To, Font, new Point(x2, y), ForeColor);
				y += lineHeight;
			}
			if (extentText.Length > 0)
				TextRenderer.DrawText(e.Graphics, extentText, Font, new Point(x0, y), ForeColor);
		}

		#endregion

		#region Private Functions

		int LineHeight()
		{
			return TextRenderer.MeasureText("0", Font).Height + 4;
		}

		int[] ColumnWidths()
		{
			int color = Math.Max(SwatchWidth, TextRenderer.MeasureText(colorHeader, Font).Width);
			int from = TextRenderer.MeasureText(fromHeader, Font).Width;
			int to = TextRenderer.MeasureText(toHeader, Font).Width;
			foreach (var row in rows)
			{
				from = Math.Max(from, TextRenderer.MeasureText(row.From, Font).Width);
				to = Math.Max(to, TextRenderer.MeasureText(row.To, Font).Width);
			}
			return new[] { color, from, to };
		}

		#endregion
	}
}
