// Stand-in for MeldeRix.WorkpieceDrawMode of the kernel's verifier library: what the verifier draws.
using System;

namespace MeldeRix
{
	[Flags]
	public enum WorkpieceDrawMode
	{
		/// <summary>The simulated workpiece in its plain colour.</summary>
		WORKPIECE = 1,
		/// <summary>The workpiece in the verifier's MeshColor.</summary>
		MESH = 2,
		/// <summary>Only the workpiece outside the stock (drawn as WORKPIECE here).</summary>
		OUTSIDE_RISC = 4,
		/// <summary>The workpiece coloured by its deviation from the target mesh.</summary>
		GOUGE_EXCESS = 8,
		DEPTH = 16,
		COLLISION = 32
	}
}
