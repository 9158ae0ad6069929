// Stand-in for System.Windows.Interactivity.TriggerBase: a trigger holding actions that it runs
// when it fires.
using System.Windows.Markup;

namespace System.Windows.Interactivity
{
	[ContentProperty("Actions")]
	public abstract class TriggerBase : Freezable
	{
		public static readonly DependencyProperty ActionsProperty = DependencyProperty.Register(
			"Actions", typeof(FreezableCollection<TriggerAction>), typeof(TriggerBase), new PropertyMetadata(null));

		protected TriggerBase()
		{
			SetValue(ActionsProperty, new FreezableCollection<TriggerAction>());
		}

		public FreezableCollection<TriggerAction> Actions => (FreezableCollection<TriggerAction>)GetValue(ActionsProperty);

		public DependencyObject AssociatedObject { get; private set; }

		/// <summary>
		/// Unlike the library, this stub neither attaches the actions nor throws when already
		/// attached to another object.
		/// </summary>
		public void Attach(DependencyObject dependencyObject)
		{
			AssociatedObject = dependencyObject;
			OnAttached();
		}

		public void Detach()
		{
			OnDetaching();
			AssociatedObject = null;
		}

		protected void InvokeActions(object parameter)
		{
			foreach (var action in Actions)
			{
				action.CallInvoke(parameter);
			}
		}

		protected virtual void OnAttached()
		{
		}

		protected virtual void OnDetaching()
		{
		}
	}
}
