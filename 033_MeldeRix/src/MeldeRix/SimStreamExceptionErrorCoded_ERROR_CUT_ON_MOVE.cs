/*
 * Reports an ERROR_CUT_ON_MOVE error with an empty message. The operation and move numbers are
 * stored in public fields for the handler to read, and an inner exception can be kept optionally.
 */
using System;
using System.CodeDom.Compiler;

namespace MeldeRix
{
	[Serializable]
	public class SimStreamExceptionErrorCoded_ERROR_CUT_ON_MOVE : SimStreamExceptionErrorCoded
	{
		public int opNo;

		public int moveNo;

		public SimStreamExceptionErrorCoded_ERROR_CUT_ON_MOVE(int opNo, int moveNo, Exception inner) : base(SimStreamExceptionErrorCode.ERROR_CUT_ON_MOVE, "", inner)
		{
			this.opNo = opNo;
			this.moveNo = moveNo;
		}

		public SimStreamExceptionErrorCoded_ERROR_CUT_ON_MOVE(int opNo, int moveNo) : base(SimStreamExceptionErrorCode.ERROR_CUT_ON_MOVE, "")
		{
			this.opNo = opNo;
			this.moveNo = moveNo;
		}
	}

}
