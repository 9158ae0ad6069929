// Stand-in for the host CAM application's add-in API: the exception the host's API throws.
using System;

namespace Mastercam.App.Exceptions
{
	public class MastercamException : Exception
	{
		public MastercamException()
		{
		}

		public MastercamException(string message)
			: base(message)
		{
		}

		public MastercamException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
