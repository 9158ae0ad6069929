/*
 * Hands out each new TaskDialog typed only as the ITaskDialog interface.
 */
namespace Zennomex.Managed.Platform.UI
{
	public class TaskDialogFactory
	{
		public static ITaskDialog Create()
		{
			return new TaskDialog();
		}
	}
}
