// Stand-in for System.Windows.Interactivity.TriggerAction: something a trigger runs.
namespace System.Windows.Interactivity
{
	public abstract class TriggerAction : Freezable
	{
		internal void CallInvoke(object parameter)
		{
			Invoke(parameter);
		}

		protected abstract void Invoke(object parameter);
	}
}
