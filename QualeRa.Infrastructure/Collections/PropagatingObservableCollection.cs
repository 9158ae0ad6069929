/*
 * Passes each item's PropertyChanged on as ItemPropertyChanged, with the item as sender. It
 * subscribes when an item enters the collection and unsubscribes when it leaves.
 * OnCollectionChanged handles adds, removes and replaces through the event's old and new items.
 * ClearItems needs its own pass because the reset event it raises carries no old items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace QualeRa.Infrastructure.Collections
{
	/// <summary>
	/// Observable collection that also reports a change of an item's property: the item's
	/// PropertyChanged is passed on as ItemPropertyChanged while the item is in the collection.
	/// </summary>
	public class PropagatingObservableCollection<T> : ObservableCollection<T>
	{
		public PropagatingObservableCollection()
		{
		}

		public PropagatingObservableCollection(IEnumerable<T> items)
			: base(items)
		{
			// base(items) copies the items without raising CollectionChanged, so each one is
			// hooked here.
			foreach (var item in this)
			{
				Attach(item);
			}
		}

		public event PropertyChangedEventHandler ItemPropertyChanged;

		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// A move lists the same item as both old and new, so it is detached and then attached
			// again, keeping one subscription.
			if (e.OldItems != null)
			{
				foreach (var item in e.OldItems)
				{
					Detach(item);
				}
			}

			if (e.NewItems != null)
			{
				foreach (var item in e.NewItems)
				{
					Attach(item);
				}
			}

			base.OnCollectionChanged(e);
		}

		protected override void ClearItems()
		{
			// Items are detached before the base empties the list, while they can still be
			// reached.
			foreach (var item in this)
			{
				Detach(item);
			}

			base.ClearItems();
		}

		private void Attach(object item)
		{
			// Items that don't report changes, null among them, are skipped.
			if (item is INotifyPropertyChanged notifying)
			{
				notifying.PropertyChanged += OnItemPropertyChanged;
			}
		}

		private void Detach(object item)
		{
			if (item is INotifyPropertyChanged notifying)
			{
				notifying.PropertyChanged -= OnItemPropertyChanged;
			}
		}

		private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			ItemPropertyChanged?.Invoke(sender, e);
		}
	}
}
