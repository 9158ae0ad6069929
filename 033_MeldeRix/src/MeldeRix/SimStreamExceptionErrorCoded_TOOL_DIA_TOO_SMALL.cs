/*
 * Reports the TOOL_DIA_TOOL_SMALL code with an empty message. The tool diameter, the collision
 * tolerance and the operation number are kept in public fields for the handler, and an inner
 * exception can be kept optionally.
 */
using System;
using System.CodeDom.Compiler;

namespace MeldeRix
{
	[Serializable]
	public class SimStreamExceptionErrorCoded_TOOL_DIA_TOO_SMALL : SimStreamExceptionErrorCoded
	{
		public float toolDiam;

		public float collTol;

		public int opNumber;

		public SimStreamExceptionErrorCoded_TOOL_DIA_TOO_SMALL(float toolDiam, float collTol, int opNumber, Exception inner) : base(SimStreamExceptionErrorCode.TOOL_DIA_TOOL_SMALL, "", inner)
		{
			this.toolDiam = toolDiam;
			this.collTol = collTol;
			this.opNumber = opNumber;
		}

		public SimStreamExceptionErrorCoded_TOOL_DIA_TOO_SMALL(float toolDiam, float collTol, int opNumber) : base(SimStreamExceptionErrorCode.TOOL_DIA_TOOL_SMALL, "")
		{
			this.toolDiam = toolDiam;
			this.collTol = collTol;
			this.opNumber = opNumber;
		}
	}

}
