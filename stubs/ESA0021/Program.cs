// Stand-in for ESA0021-00.exe, the outside key program that XNcFile (014_ESA0022) starts with
// an access key as its argument and whose standard output it reads as 32 hex-coded key bytes.
// Like a licence server it grants nothing: every access key is refused, answered with a key
// whose first byte is not the 0xF1 that XNcFile accepts.
using System;

namespace ESA0021
{
	internal static class Program
	{
		private static int Main(string[] args)
		{
			Console.Write(new string('0', 64));
			return 1;
		}
	}
}
