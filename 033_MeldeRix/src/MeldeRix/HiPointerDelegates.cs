/*
 * Declares a managed delegate type that maps one native HiValue pointer to another.
 */
using misc;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix
{
	internal class HiPointerDelegates
	{
		public unsafe delegate cadcam.HiValue* Managed(cadcam.HiValue* p0);

		public HiPointerDelegates()
		{
		}
	}
}
