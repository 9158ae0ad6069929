/*
 * Reports an ERROR_ON_MOVE error with an empty message. The operation and move numbers are kept in
 * public fields, and the first constructor also keeps the inner exception.
 */
using System;
using System.CodeDom.Compiler;

namespace MeldeRix
{
	[Serializable]
	public class SimStreamExceptionErrorCoded_ERROR_ON_MOVE : SimStreamExceptionErrorCoded
	{
		public int opNo;

		public int moveNo;

		public SimStreamExceptionErrorCoded_ERROR_ON_MOVE(int opNo, int moveNo, Exception inner) : base(SimStreamExceptionErrorCode.ERROR_ON_MOVE, "", inner)
		{
			this.opNo = opNo;
			this.moveNo = moveNo;
		}

		public SimStreamExceptionErrorCoded_ERROR_ON_MOVE(int opNo, int moveNo) : base(SimStreamExceptionErrorCode.ERROR_ON_MOVE, "")
		{
			this.opNo = opNo;
			this.moveNo = moveNo;
		}
	}

}
