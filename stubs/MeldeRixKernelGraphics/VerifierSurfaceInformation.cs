// Stand-in for MeldeRix.VerifierSurfaceInformation of the kernel's verifier library: what
// Verification.SelectSurfaceInfo3d measures at a point.
namespace MeldeRix
{
	public enum VerifierSurfaceInformation
	{
		/// <summary>Signed distance from the workpiece to the target (negative = gouge, positive = excess).</summary>
		DEVIATION = 0
	}
}
