// Stand-in for devDept.EyeshotException of the vendor CAD library (not here): the library's own
// error with a message.
using System;

namespace devDept
{
	[Serializable]
	public class EyeshotException : Exception
	{
		public EyeshotException(string message)
			: base(message)
		{
		}
	}
}
