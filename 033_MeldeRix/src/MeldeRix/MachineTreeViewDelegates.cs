/*
 * Declares a managed delegate type that receives a native machine tree view model pointer.
 */
using misc;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace MeldeRix
{
	internal class MachineTreeViewDelegates
	{
		public unsafe delegate void Managed(mwCNCSimVisualization.mwMachineTreeViewModel* viewModel);

		public MachineTreeViewDelegates()
		{
		}
	}
}
