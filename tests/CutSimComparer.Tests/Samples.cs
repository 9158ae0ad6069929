using System;
using System.IO;

namespace CutSimComparer.Tests
{
	/// <summary>The sample files of 009_CutSimComparer/samples, copied next to the tests.</summary>
	static class Samples
	{
		public static string Path(string name)
		{
			return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", name);
		}
	}
}
