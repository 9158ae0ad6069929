// Stand-in for System.Windows.Interactivity.EventTrigger: fires its actions when the named event
// of the control it is attached to is raised; the event's arguments are the actions' parameter.
using System.Reflection;

namespace System.Windows.Interactivity
{
	public class EventTrigger : TriggerBase
	{
		public static readonly DependencyProperty EventNameProperty = DependencyProperty.Register(
			"EventName", typeof(string), typeof(EventTrigger), new PropertyMetadata("Loaded"));

		private Delegate handler;
		private EventInfo hookedEvent;

		public EventTrigger()
		{
		}

		public EventTrigger(string eventName)
		{
			EventName = eventName;
		}

		public string EventName
		{
			get => (string)GetValue(EventNameProperty);
			set => SetValue(EventNameProperty, value);
		}

		protected override Freezable CreateInstanceCore()
		{
			return new EventTrigger();
		}

		protected override void OnAttached()
		{
			// Unlike the library, which also offers SourceObject and SourceName and rehooks when
			// EventName changes, this stub hooks only the attached object's event, read once here.
			hookedEvent = AssociatedObject.GetType().GetEvent(EventName);
			if (hookedEvent == null)
			{
				throw new ArgumentException($"{AssociatedObject.GetType().Name} has no event named {EventName}.");
			}

			var onEvent = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);
			handler = Delegate.CreateDelegate(hookedEvent.EventHandlerType, this, onEvent);
			hookedEvent.AddEventHandler(AssociatedObject, handler);
		}

		protected override void OnDetaching()
		{
			if (hookedEvent != null && handler != null)
			{
				hookedEvent.RemoveEventHandler(AssociatedObject, handler);
			}
			hookedEvent = null;
			handler = null;
		}

		private void OnEvent(object sender, EventArgs eventArgs)
		{
			InvokeActions(eventArgs);
		}
	}
}
