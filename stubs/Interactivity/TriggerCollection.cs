// Stand-in for System.Windows.Interactivity.TriggerCollection: the triggers of one control; each
// trigger added is attached to that control. A freezable collection, so bindings inside the
// triggers see the control's DataContext.
using System.Collections.Specialized;

namespace System.Windows.Interactivity
{
	public sealed class TriggerCollection : FreezableCollection<TriggerBase>
	{
		internal TriggerCollection(DependencyObject associatedObject)
		{
			AssociatedObject = associatedObject;
			((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
		}

		private TriggerCollection()
		{
		}

		public DependencyObject AssociatedObject { get; }

		protected override Freezable CreateInstanceCore()
		{
			return new TriggerCollection();
		}

		private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.OldItems != null)
			{
				foreach (TriggerBase trigger in e.OldItems)
				{
					trigger.Detach();
				}
			}
			if (e.NewItems != null)
			{
				foreach (TriggerBase trigger in e.NewItems)
				{
					trigger.Attach(AssociatedObject);
				}
			}
		}
	}
}
