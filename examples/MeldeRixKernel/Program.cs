// Creates a Simulator and loads a machine into it, a Meshf from triangles and a toolpath parameter set through the kernel's
// managed API (the native kernel is the stand-in under stubs/MeldeRixNative) and prints what comes back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MeldeRix;
using MeldeRix.CNCSim;
using MeldeRix.ToolpathParameters;

namespace MeldeRixKernel.Example
{
	static class Program
	{
		static void Main()
		{
			using (var simulator = new Simulator())
			{
				// A machine with a Z axis carrying the tool and a stock on the table.
				string machine = Path.GetTempFileName();
				File.WriteAllText(machine, "<machine name=\"mill\"><transformation name=\"Z\"><tool name=\"Tool\" /></transformation><stock name=\"Stock\" /></machine>");
				simulator.InitializeFromXml(machine, true, true);
				File.Delete(machine);
				Console.WriteLine("Simulator: machine nodes {0}", string.Join(", ", simulator.GetAllNodes().Select(n => n.Name)));
			}

			var vertices = new List<Vectorf> { new Vectorf(0, 0, 0), new Vectorf(10, 0, 0), new Vectorf(0, 10, 0), new Vectorf(0, 0, 10) };
			var triangles = new List<Trianglef> { new Trianglef(0, 2, 1), new Trianglef(0, 1, 3), new Trianglef(0, 3, 2), new Trianglef(1, 2, 3) };
			using (var mesh = new Meshf(triangles, vertices, Unit.MILLIMETRES))
			{
				BoundingBoxf box = mesh.BoundingBox;
				Console.WriteLine("Meshf: {0} triangles, {1} vertices in {2}, box {3} - {4}", mesh.TriangleCount, mesh.VertexCount, mesh.Unit == Unit.INCHES ? "inches" : "millimetres", box.Min, box.Max);
			}

			// The parameter wrappers' native half is not here: the set is created and given its
			// defaults, and left to the garbage collector.
			var parameters = new TriangleMeshBasedTpCalcParams();
			parameters.ApplyTriangleMeshDefaults();
			Console.WriteLine("ToolpathParameters: {0} with its defaults applied", parameters.GetType().Name);
		}
	}
}
