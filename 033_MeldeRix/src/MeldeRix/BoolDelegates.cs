/*
 * Holds a managed delegate type that takes no arguments and returns a bool marshalled as one byte.
 */
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

namespace MeldeRix
{
	internal class BoolDelegates
	{
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool Managed();

		public BoolDelegates()
		{
		}
	}
}
