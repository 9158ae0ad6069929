// Stand-in for System.Windows.Interactivity.TriggerAction<T>: a trigger action that knows the object (of type T)
// it is attached to.
namespace System.Windows.Interactivity
{
	public abstract class TriggerAction<T> : TriggerAction where T : DependencyObject
	{
		protected T AssociatedObject { get; private set; }

		public void Attach(DependencyObject dependencyObject)
		{
			AssociatedObject = (T)dependencyObject;
			OnAttached();
		}

		public void Detach()
		{
			OnDetaching();
			AssociatedObject = null;
		}

		protected virtual void OnAttached()
		{
		}

		protected virtual void OnDetaching()
		{
		}

		protected override Freezable CreateInstanceCore()
		{
			return (Freezable)Activator.CreateInstance(GetType());
		}
	}
}
