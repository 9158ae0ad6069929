/*
 * Declares a managed delegate type with no arguments and no result.
 */
namespace MeldeRix
{
	internal class VoidDelegates
	{
		public delegate void Managed();

		public VoidDelegates()
		{
		}
	}
}
