// Stand-in for MeldeRix.ColorScheme of the kernel's verifier library: the colour bands a verifier
// draw mode uses, and the range of the values it last coloured.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MeldeRix
{
	public class ColorScheme
	{
		public struct Entry
		{
			public float Value;
			public float R, G, B;

			public Color Color
			{
				get { return Color.FromArgb((int)(R * 255 + 0.5f), (int)(G * 255 + 0.5f), (int)(B * 255 + 0.5f)); }
			}
		}

		readonly List<Entry> entries = new List<Entry>();

		public ColorScheme()
		{
			GougeColor = Color.Red;
		}

		/// <summary>
		/// Colour of deviations below minus the first band's value (material removed beyond the target).
		/// </summary>
		public Color GougeColor { get; set; }

		/// <summary>The bands, sorted by value.</summary>
		public IList<Entry> Entries
		{
			get { return entries.AsReadOnly(); }
		}

		public int Count
		{
			get { return entries.Count; }
		}

		/// <summary>Smallest and largest value the verifier coloured with this scheme; NaN before.</summary>
		public float MinValue { get; internal set; } = float.NaN;
		public float MaxValue { get; internal set; } = float.NaN;

		public void Clear()
		{
			entries.Clear();
		}

		/// <summary>
		/// Adds a band that ends at value: it takes the values above the previous band's value up to and
		/// including this one.
		/// </summary>
		public void Add(float value, float r, float g, float b)
		{
			var entry = new Entry { Value = value, R = r, G = g, B = b };
			int i = entries.FindIndex(e => e.Value > value);
			if (i < 0)
				entries.Add(entry);
			else
				entries.Insert(i, entry);
		}

		/// <summary>
		/// Lower end of band i: minus the first value for the first band, so the first band is the
		/// tolerance around zero; else the previous band's value.
		/// </summary>
		public float LowerBound(int i)
		{
			return i == 0 ? -entries[0].Value : entries[i - 1].Value;
		}

		/// <summary>
		/// The colour of a deviation: gouge colour below the first band; the last band's colour above
		/// the last value; an empty scheme gives grey.
		/// </summary>
		public Color GetColor(float value)
		{
			if (entries.Count == 0)
				return Color.Gray;
			if (value < -entries[0].Value)
				return GougeColor;
			for (int i = 0; i < entries.Count; ++i)
			{
				if (value <= entries[i].Value)
					return entries[i].Color;
			}
			return entries[entries.Count - 1].Color;
		}
	}
}
