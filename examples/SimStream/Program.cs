using System;
using System.Drawing;
using MeldeRix;

namespace SimStreamExample
{
	/// <summary>
	/// Creates a verifier and a collision checking simulation of the simulation stream service and prints
	/// what they report. The native kernel is not here: its stand-in keeps the verifier's settings and
	/// answers the rest with defaults.
	/// </summary>
	static class Program
	{
		static void Main()
		{
			using (var verifier = new WelrivikVerification())
			{
				verifier.Precision = 0.01f;
				verifier.MeshColor = Color.SteelBlue;
				verifier.ToolVisibility = true;
				verifier.MoveDescription = "G1 X10 Y5";
				Console.WriteLine("verifier precision: " + verifier.Precision);
				Console.WriteLine("verifier mesh colour: " + verifier.MeshColor.Name);
				Console.WriteLine("verifier tool visible: " + verifier.ToolVisibility);
				Console.WriteLine("verifier move: " + verifier.MoveDescription);

				var plane = new SectionPlaneDefinition(new Vectorf(0, 0, 1), 2.5f, true, Color.Red);
				plane.SetPrimarySectionPlaneForLegacyImpl(verifier);
				Console.WriteLine("section plane shift: " + plane.Shift + ", enabled: " + plane.Enabled);
			}

			var simulation = new CollisionCheckingSimulation();
			Console.WriteLine("simulation tool against workpiece adjustable: " + simulation.IsToolAgainstWorkpieceAdjustable);
			Console.WriteLine("simulation stocks: " + (simulation.Stocks == null ? "none (the host loads them)" : simulation.Stocks.Count.ToString()));
			simulation.Dispose();
			try
			{
				simulation.GetCriticalSection();
			}
			catch (ObjectDisposedException e)
			{
				Console.WriteLine("simulation after Dispose: " + e.Message);
			}
		}
	}
}
