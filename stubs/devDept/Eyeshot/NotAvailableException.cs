// Stand-in for devDept.Eyeshot.NotAvailableException of the vendor CAD library (not here): thrown
// when the licence does not cover a feature.
using System;

namespace devDept.Eyeshot
{
	[Serializable]
	public class NotAvailableException : Exception
	{
		public NotAvailableException()
			: base("This feature is not available with the current licence.")
		{
		}
	}
}
