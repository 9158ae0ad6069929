/*
 * Loads sample simulations against the box-shaped target STL and checks the signed deviations they
 * produce. It also checks what picking a surface point returns. Last, it checks the gouge/excess
 * colour scheme built by FormMain and the legend rows shown for it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using MeldeRix;
using Xunit;

namespace CutSimComparer.Tests
{
	public class DeviationTests
	{
		/// <summary>
		/// Builds a verifier for one sample simulation. The target mesh is disposed right after
		/// SetTarget, so the later queries expect the verifier to keep what it needs from it.
		/// </summary>
		static Verification Compare(string bin)
		{
			var verifier = new Verification(true);
			verifier.LoadSimulation(Samples.Path(bin));
			using (var target = MeshHelper.ReadSTLf(Samples.Path("target.stl"), Unit.MILLIMETRES))
				verifier.SetTarget(target);
			return verifier;
		}

		/// <summary>
		/// Asks for the deviation at a point. In this mode the deviation and diam outputs must
		/// agree, and both vertex indices must be found. Returns the deviation and passes the
		/// matching point on the target out through onTarget.
		/// </summary>
		static float Pick(Verification verifier, Vectorf point, out Vectorf onTarget)
		{
			Vectorf from = new Vectorf(), to = new Vectorf();
			float deviation, diam;
			int indexFrom, indexTo;
			verifier.SelectSurfaceInfo3d(point, VerifierSurfaceInformation.DEVIATION, ref from, ref to, out deviation, out diam, out indexFrom, out indexTo);
			Assert.Equal(deviation, diam);
			Assert.True(indexFrom >= 0 && indexTo >= 0);
			onTarget = to;
			return diam;
		}

		[Fact]
		public void LargerWorkpieceIsExcessEverywhere()
		{
			using (var verifier = Compare("larger.bin"))
			{
				float[] deviations = verifier.GetDeviations();
				// Faces lie 0.3 mm out, edges 0.3 * sqrt(2), corners 0.3 * sqrt(3).
				Assert.Equal(0.3f, deviations.Min(), 3);
				Assert.Equal(0.3f * (float)Math.Sqrt(3), deviations.Max(), 3);
				// Only edge values fall between 0.35 and 0.5. Faces give 0.3, edges about 0.424
				// and corners about 0.520.
				Assert.Equal(0.3f * (float)Math.Sqrt(2), deviations.Where(d => d > 0.35f && d < 0.5f).Average(), 3);
				ColorScheme scheme = verifier.GetColorScheme(WorkpieceDrawMode.GOUGE_EXCESS);
				// The scheme's top value is the largest deviation found.
				Assert.Equal(deviations.Max(), scheme.MaxValue);

				Vectorf onTarget;
				// A point 0.3 mm above the top face maps to the target's top at z 40 and reads
				// 0.3.
				Assert.Equal(0.3f, Pick(verifier, new Vectorf(50, 30, 40.3f), out onTarget), 3);
				Assert.Equal(40f, onTarget.Z, 3);
				// The target's 100 mm length plus the 0.3 mm offset gives 100.3.
				Assert.Equal(100.3f, verifier.WorldBoundingBox.Max.X, 3);
			}
		}

		[Fact]
		public void CutWorkpieceIsGougedInTheCutOnly()
		{
			using (var verifier = Compare("cut.bin"))
			{
				float[] deviations = verifier.GetDeviations();
				// A cut 0.25 mm below the target reads -0.25, and no vertex stands out past the
				// target.
				Assert.Equal(-0.25f, deviations.Min(), 3);
				Assert.Equal(0f, deviations.Max(), 3);
				// 5 x 7 top vertices lie in the cut (x 30..70); the 2 x 5 on the front and back edges
				// still lie on the target's side faces.
				Assert.Equal(25, deviations.Count(d => d < -0.2f));

				Vectorf onTarget;
				// A point in the cut maps to (50, 30, 40) on the target and reads -0.25. A point
				// at x 10, outside the cut, reads 0.
				Assert.Equal(-0.25f, Pick(verifier, new Vectorf(50, 30, 39.7f), out onTarget), 3);
				Assert.Equal(new Vectorf(50, 30, 40), onTarget);
				Assert.Equal(0f, Pick(verifier, new Vectorf(10, 30, 40), out onTarget), 3);
			}
		}

		[Fact]
		public void FormMainsSchemeBandsAndTheLegendNumbers()
		{
			using (var form = new FormMain())
			using (var verifier = Compare("cut.bin"))
			{
				// The private verifier field is set by reflection, so GenerateColorScheme works on
				// this comparison.
				typeof(FormMain).GetField("verifier", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, verifier);
				var scheme = (ColorScheme)typeof(FormMain).GetMethod("GenerateColorScheme", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
				// The form fills the verifier's own gouge/excess scheme rather than returning a
				// new one.
				Assert.Same(verifier.GetColorScheme(WorkpieceDrawMode.GOUGE_EXCESS), scheme);
				Assert.Equal(new[] { 0.1f, 0.2f, 0.3f, 0.4f, 0.5f }, scheme.Entries.Select(e => e.Value).ToArray());

				// Below -0.1 gouge; -0.1 to 0.1 the first band; each band up to its value; past 0.5 the last.
				Assert.Equal(Color.Red.ToArgb(), scheme.GetColor(-0.11f).ToArgb());
				// Both ends of the band are included: -0.1 and 0.1 give the same colour.
				Assert.Equal(Color.FromArgb(0, 204, 0), scheme.GetColor(-0.1f));
				Assert.Equal(Color.FromArgb(0, 204, 0), scheme.GetColor(0.1f));
				Assert.Equal(Color.FromArgb(0, 255, 255), scheme.GetColor(0.11f));
				Assert.Equal(Color.FromArgb(0, 153, 255), scheme.GetColor(0.3f));
				// At 0.31 the value is just past the 0.3 entry, so it takes the next band.
				Assert.Equal(Color.FromArgb(51, 51, 255), scheme.GetColor(0.31f));
				Assert.Equal(Color.FromArgb(0, 0, 153), scheme.GetColor(2f));

				// A second call refills the same scheme rather than adding to it.
				typeof(FormMain).GetMethod("GenerateColorScheme", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
				Assert.Equal(5, scheme.Count);

				verifier.GetDeviations();
				var legend = new DeviationOverlayControl();
				legend.UpdateColor(scheme, Unit.MILLIMETRES);
				// Six rows: one gouge row from the minimum deviation up to -0.1, then one row per
				// scheme entry. The last entry runs from 0.4 to 0.5.
				Assert.Equal(6, legend.Rows.Count);
				Assert.Equal("-0.250 mm", legend.Rows[0].From);
				Assert.Equal("-0.100 mm", legend.Rows[0].To);
				Assert.Equal("0.400 mm", legend.Rows[5].From);
				Assert.Equal("0.500 mm", legend.Rows[5].To);
				// Values are printed with three decimals and the unit. The extent shows the cut's
				// -0.25 minimum and 0 maximum.
				Assert.Equal("Min -0.250 mm   Max 0.000 mm", legend.ExtentText);
			}
		}
	}
}
