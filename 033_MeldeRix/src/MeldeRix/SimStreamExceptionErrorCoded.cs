/*
 * Extends SimStreamException with an error code that is fixed at construction and read through
 * ErrorMessageCode. The two constructors differ only in whether an inner exception is kept.
 */
using System;
using System.CodeDom.Compiler;

namespace MeldeRix
{
	[Serializable]
	public class SimStreamExceptionErrorCoded : SimStreamException
	{
		private SimStreamExceptionErrorCode code;

		public SimStreamExceptionErrorCoded(SimStreamExceptionErrorCode code1, string message, Exception inner) : base(message, inner)
		{
			code = code1;
		}

		public SimStreamExceptionErrorCoded(SimStreamExceptionErrorCode code1, string message) : base(message)
		{
			code = code1;
		}

		public SimStreamExceptionErrorCode ErrorMessageCode => code;
	}

}
