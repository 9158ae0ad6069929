// Stand-in for System.Windows.Interactivity.Interaction: the attached Triggers collection of a
// control, created on first read so XAML can fill it.
namespace System.Windows.Interactivity
{
	public static class Interaction
	{
		public static readonly DependencyProperty TriggersProperty = DependencyProperty.RegisterAttached(
			"ShadowTriggers", typeof(TriggerCollection), typeof(Interaction), new PropertyMetadata(null));

		public static TriggerCollection GetTriggers(DependencyObject obj)
		{
			var triggers = (TriggerCollection)obj.GetValue(TriggersProperty);
			if (triggers == null)
			{
				triggers = new TriggerCollection(obj);
				obj.SetValue(TriggersProperty, triggers);
			}
			return triggers;
		}
	}
}
