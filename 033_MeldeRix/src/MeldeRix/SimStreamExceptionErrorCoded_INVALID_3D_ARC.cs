/*
 * Reports an INVALID_3D_ARC error with an empty message. The arc's center, start and end vectors
 * are kept in public fields so the handler can describe the arc. The first constructor also keeps
 * an inner exception.
 */
using System;
using System.CodeDom.Compiler;

namespace MeldeRix
{
	[Serializable]
	public class SimStreamExceptionErrorCoded_INVALID_3D_ARC : SimStreamExceptionErrorCoded
	{
		public Vectord center;

		public Vectord startVect;

		public Vectord endVect;

		public SimStreamExceptionErrorCoded_INVALID_3D_ARC(Vectord center1, Vectord startVect1, Vectord endVect1, Exception inner) : base(SimStreamExceptionErrorCode.INVALID_3D_ARC, "", inner)
		{
			center = center1;
			startVect = startVect1;
			endVect = endVect1;
		}

		public SimStreamExceptionErrorCoded_INVALID_3D_ARC(Vectord center1, Vectord startVect1, Vectord endVect1) : base(SimStreamExceptionErrorCode.INVALID_3D_ARC, "")
		{
			center = center1;
			startVect = startVect1;
			endVect = endVect1;
		}
	}

}
