using System;
using System.Windows;

namespace QualeRa.Infrastructure.Services.WorkspaceManagement
{
	/// <summary>
	/// Gives workspace controls a lasting id under which their state (such as window positions)
	/// is remembered.
	/// </summary>
	public static class WorkspaceStateManager
	{
		public static readonly DependencyProperty ControlIdProperty =
			DependencyProperty.RegisterAttached("ControlId", typeof(Guid), typeof(WorkspaceStateManager), new PropertyMetadata(Guid.Empty));

		/// <summary>
		/// Guid.Empty for a null element or one that was given no id.
		/// </summary>
		public static Guid GetControlId(DependencyObject element)
		{
			return element == null ? Guid.Empty : (Guid)element.GetValue(ControlIdProperty);
		}

		public static void SetControlId(DependencyObject element, Guid value)
		{
			element.SetValue(ControlIdProperty, value);
		}
	}
}
