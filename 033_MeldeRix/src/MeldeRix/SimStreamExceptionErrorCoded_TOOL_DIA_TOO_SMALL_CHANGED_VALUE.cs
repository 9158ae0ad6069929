/*
 * Reports the TOOL_DIA_TOOL_SMALL_CHANGED_COLLISION_TOL code with an empty message. The tool
 * diameter, the original collision tolerance, the operation number and the replacement tolerance
 * are all kept in public fields. This lets a handler show both the old and the new tolerance. The
 * first constructor also keeps an inner exception.
 */
using System;
using System.CodeDom.Compiler;

namespace MeldeRix
{
	[Serializable]
	public class SimStreamExceptionErrorCoded_TOOL_DIA_TOO_SMALL_CHANGED_VALUE : SimStreamExceptionErrorCoded
	{
		public float toolDiam;

		public float collTol;

		public int opNumber;

		public float newCollTol;

		public SimStreamExceptionErrorCoded_TOOL_DIA_TOO_SMALL_CHANGED_VALUE(float toolDiam, float collTol, int opNumber, float newCollTol, Exception inner) : base(SimStreamExceptionErrorCode.TOOL_DIA_TOOL_SMALL_CHANGED_COLLISION_TOL, "", inner)
		{
			this.toolDiam = toolDiam;
			this.collTol = collTol;
			this.opNumber = opNumber;
			this.newCollTol = newCollTol;
		}

		public SimStreamExceptionErrorCoded_TOOL_DIA_TOO_SMALL_CHANGED_VALUE(float toolDiam, float collTol, int opNumber, float newCollTol) : base(SimStreamExceptionErrorCode.TOOL_DIA_TOOL_SMALL_CHANGED_COLLISION_TOL, "")
		{
			this.toolDiam = toolDiam;
			this.collTol = collTol;
			this.opNumber = opNumber;
			this.newCollTol = newCollTol;
		}
	}

}
