/*
 * Declares a managed delegate type that receives a native rotation axis node pointer.
 */
using System.CodeDom.Compiler;
using System.Security;

namespace MeldeRix
{
	internal class RotationAxisNodeDelegates
	{
		public unsafe delegate void Managed(cncsim.mwRotationAxisNode* node);

		public RotationAxisNodeDelegates()
		{
		}
	}
}
