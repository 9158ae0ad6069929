// Stand-in for MeldeRix.MeshHelper of the kernel's .NET library: reads an STL file (binary or ASCII)
// into a Meshf; vertices that are equal are joined, so neighbouring triangles share them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MeldeRix
{
	public static partial class MeshHelper
	{
		public static Meshf ReadSTLf(string path, Unit unit)
		{
			var triangles = new List<Trianglef>();
			var vertices = new List<Vectorf>();
			var index = new Dictionary<Vectorf, int>();
			Action<Vectorf, Vectorf, Vectorf> addTriangle = (a, b, c) =>
				triangles.Add(new Trianglef(VertexIndex(a, vertices, index), VertexIndex(b, vertices, index), VertexIndex(c, vertices, index)));

			byte[] data;
			// Read to the end rather than by the reported length, so pipes work as well as files.
			using (var file = File.OpenRead(path))
			using (var memory = new MemoryStream())
			{
				file.CopyTo(memory);
				data = memory.ToArray();
			}
			if (IsBinary(data))
				ReadBinary(data, path, addTriangle);
			else
				ReadAscii(data, path, addTriangle);
			return new Meshf(triangles, vertices, unit);
		}

		static int VertexIndex(Vectorf v, List<Vectorf> vertices, Dictionary<Vectorf, int> index)
		{
			int i;
			if (!index.TryGetValue(v, out i))
			{
				i = vertices.Count;
				vertices.Add(v);
				index.Add(v, i);
			}
			return i;
		}

		/// <summary>
		/// A binary STL is an 80-byte header, a triangle count and 50 bytes a triangle; its size says so.
		/// ASCII files start with "solid" and do not have that size.
		/// </summary>
		static bool IsBinary(byte[] data)
		{
			if (data.Length < 84)
				return false;
			uint count = BitConverter.ToUInt32(data, 80);
			return 84L + 50L * count == data.Length;
		}

		static void ReadBinary(byte[] data, string path, Action<Vectorf, Vectorf, Vectorf> addTriangle)
		{
			uint count = BitConverter.ToUInt32(data, 80);
			for (uint t = 0; t < count; ++t)
			{
				int o = 84 + (int)t * 50 + 12; // the facet normal is skipped, it is recomputed from the corners
				addTriangle(ReadVector(data, o), ReadVector(data, o + 12), ReadVector(data, o + 24));
			}
		}

		static Vectorf ReadVector(byte[] data, int offset)
		{
			return new Vectorf(BitConverter.ToSingle(data, offset), BitConverter.ToSingle(data, offset + 4), BitConverter.ToSingle(data, offset + 8));
		}

		static void ReadAscii(byte[] data, string path, Action<Vectorf, Vectorf, Vectorf> addTriangle)
		{
			string text = Encoding.ASCII.GetString(data);
			if (!text.TrimStart().StartsWith("solid", StringComparison.OrdinalIgnoreCase))
				throw new InvalidDataException(string.Format("\"{0}\" is not an STL file.", path));
			var corners = new List<Vectorf>(3);
			string[] tokens = text.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < tokens.Length; ++i)
			{
				if (tokens[i].Equals("vertex", StringComparison.OrdinalIgnoreCase))
				{
					if (i + 3 >= tokens.Length)
						throw new InvalidDataException(string.Format("\"{0}\" ends inside a vertex.", path));
					corners.Add(new Vectorf(ParseFloat(tokens[i + 1], path), ParseFloat(tokens[i + 2], path), ParseFloat(tokens[i + 3], path)));
					i += 3;
				}
				else if (tokens[i].Equals("endfacet", StringComparison.OrdinalIgnoreCase))
				{
					if (corners.Count != 3)
						throw new InvalidDataException(string.Format("\"{0}\" has a facet with {1} vertices.", path, corners.Count));
					addTriangle(corners[0], corners[1], corners[2]);
					corners.Clear();
				}
			}
		}

		static float ParseFloat(string token, string path)
		{
			float value;
			if (!float.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
				throw new InvalidDataException(string.Format("\"{0}\": \"{1}\" is not a number.", path, token));
			return value;
		}
	}
}
