// The missing half of IGESTranslator (its other half is in MeldeRix.IGESTranslator.cs): reading an IGES
// file into its independent surfaces, curves and points. Curves: lines (110), circular arcs (100) and
// rational B-spline curves (126); points (116); surfaces are counted (108, 114, 118, 120, 122, 128, 140,
// 143, 144) but not read. Entities used by others (subordinate) and other entities are passed over.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace MeldeRix
{
    public unsafe partial class IGESTranslator
    {
        /// <summary>
        /// Entity type numbers counted as surfaces. Each matching independent entry adds one empty
        /// Surface, so surfaces.Count is how many such entries the file holds.
        /// </summary>
        private static readonly int[] SurfaceTypes = { 108, 114, 118, 120, 122, 128, 140, 143, 144 };

        public static void ReadIGES(string fileName, out List<Surface> surfaces, out List<Curve> curves, out List<Vectord> points)
        {
            surfaces = new List<Surface>();
            curves = new List<Curve>();
            points = new List<Vectord>();

            var global = new StringBuilder();
            var directory = new List<string>();
            var parameters = new Dictionary<int, StringBuilder>();
            foreach (string raw in File.ReadAllLines(fileName))
            {
                // Records are fixed 80-column lines. Padding lets short lines still be indexed at
                // column 73 and cut with Substring without throwing.
                string line = raw.PadRight(80);
                // Column 73 holds the section letter. Lines from other sections, such as S and T,
                // fall through all three branches and are ignored.
                char section = line[72];
                if (section == 'G')
                    global.Append(line.Substring(0, 72));
                else if (section == 'D')
                    directory.Add(line);
                else if (section == 'P')
                {
                    // Columns 65 to 72 of a parameter line hold the sequence number of its
                    // directory entry. Lines of one record share that key, so their first 64
                    // columns are joined in file order.
                    int pointer = int.Parse(line.Substring(64, 8).Trim(), CultureInfo.InvariantCulture);
                    StringBuilder text;
                    if (!parameters.TryGetValue(pointer, out text))
                        parameters.Add(pointer, text = new StringBuilder());
                    text.Append(line.Substring(0, 64));
                }
            }
            // These are the defaults when the global section does not open with Hollerith
            // delimiters. Example: "1H,,1H;,..." gives delimiter ','; Substring(4) leaves
            // "1H;,..." and recordEnd ';'.
            char delimiter = ',', recordEnd = ';';
            string g = global.ToString().TrimStart();
            if (g.StartsWith("1H", StringComparison.Ordinal) && g.Length > 2)
            {
                delimiter = g[2];
                string rest = g.Substring(4).TrimStart();
                if (rest.StartsWith("1H", StringComparison.Ordinal) && rest.Length > 2)
                    recordEnd = rest[2];
            }

            // Each entry spans two directory lines. With i counting from 0, i + 1 is the 1-based
            // sequence number of the entry's first line, which is the key used for the parameters.
            // An odd trailing line is ignored.
            for (int i = 0; i + 1 < directory.Count; i += 2)
            {
                string entry = directory[i];
                int type = int.Parse(entry.Substring(0, 8).Trim(), CultureInfo.InvariantCulture);
                // Blanks in the status field are read as zeros. Its digits 3 and 4 are the
                // subordinate switch, and any value other than "00" makes the entry be skipped.
                string status = entry.Substring(64, 8).Replace(' ', '0');
                bool subordinate = status.Substring(2, 2) != "00";
                StringBuilder text;
                if (subordinate || !parameters.TryGetValue(i + 1, out text))
                    continue;
                string record = text.ToString();
                int end = record.IndexOf(recordEnd);
                // Text after the record end is dropped. The first field is the entity type, so
                // Skip(1) leaves only parameters. Example: "110,0.,0.,0.,1.,2.,3.;" gives p =
                // [0,0,0,1,2,3].
                double[] p = (end >= 0 ? record.Substring(0, end) : record).Split(delimiter).Skip(1)
                    .Select(s => ParseNumber(s)).ToArray();
                if (type == 110)
                    curves.Add(Curve.FromLine(new Point3d<double>(p[0], p[1], p[2]), new Point3d<double>(p[3], p[4], p[5])));
                else if (type == 100)
                {
                    // Arc parameters are the plane height, then the centre, start and end X/Y. All
                    // three points get that Z, and the arc runs counter-clockwise about +Z.
                    double z = p[0];
                    var center = new Point3d<double>(p[1], p[2], z);
                    var start = new Point3d<double>(p[3], p[4], z);
                    var stop = new Point3d<double>(p[5], p[6], z);
                    // When start and end coincide, the circle is split at the start reflected
                    // through the centre. Example: centre (0,0) and start (1,0) give (-1,0).
                    if (Math.Abs(p[3] - p[5]) + Math.Abs(p[4] - p[6]) < 1e-12)
                    {
                        // A full circle: two halves' worth of quarter pieces through the opposite point.
                        var opposite = new Point3d<double>(2 * p[1] - p[3], 2 * p[2] - p[4], z);
                        curves.Add(Join(Curve.FromArc(start, opposite, center, new Point3d<double>(0, 0, 1), ArcDirection.ccw),
                                        Curve.FromArc(opposite, stop, center, new Point3d<double>(0, 0, 1), ArcDirection.ccw)));
                    }
                    else
                        curves.Add(Curve.FromArc(start, stop, center, new Point3d<double>(0, 0, 1), ArcDirection.ccw));
                }
                else if (type == 126)
                {
                    // p[0] is the upper index K and p[1] the degree M. Four flags follow, so knots
                    // start at index 6. Example: K=3, M=2 gives knots p[6..12], weights p[13..16]
                    // and X/Y/Z from p[17].
                    int k = (int)p[0], m = (int)p[1];
                    int at = 6;
                    double[] knots = p.Skip(at).Take(k + m + 2).ToArray();
                    at += k + m + 2;
                    double[] weights = p.Skip(at).Take(k + 1).ToArray();
                    at += k + 1;
                    var control = new WeightedPoint3d<double>[k + 1];
                    for (int j = 0; j <= k; j++)
                        control[j] = new WeightedPoint3d<double> { X = p[at + 3 * j], Y = p[at + 3 * j + 1], Z = p[at + 3 * j + 2], Weight = weights[j] };
                    curves.Add(new Curve((short)m, knots, control));
                }
                else if (type == 116)
                    points.Add(new Vectord(p[0], p[1], p[2]));
                else if (SurfaceTypes.Contains(type))
                    surfaces.Add(new Surface());
            }
        }

        /// <summary>Two rational quadratic curves joined end to start (knots of the second moved on).</summary>
        private static Curve Join(Curve first, Curve second)
        {
            // The first curve's last knot and the second's first three are dropped, and the rest
            // are shifted by the first's end. Example: two [0,0,0,1,1,1] become [0,0,0,1,1,2,2,2]
            // with 3+2 control points.
            double[] a = first.Knots, b = second.Knots;
            double shift = a[a.Length - 1];
            var knots = a.Take(a.Length - 1).Concat(b.Skip(3).Select(t => t + shift)).ToList();
            var control = first.ControlPoints.Concat(second.ControlPoints.Skip(1)).ToArray();
            return new Curve(first.Degree, knots.ToArray(), control);
        }

        private static double ParseNumber(string text)
        {
            // Exponents written with D, as in "1.5D3", become "1.5E3". Empty or unparsable fields
            // read as 0, so text fields never stop the parse.
            string s = text.Trim().Replace('D', 'E').Replace('d', 'E');
            double value;
            return s.Length == 0 || !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? 0.0 : value;
        }
    }
}
