/*
 * Shows a floating prompt window beside any element whose attached PromptText is non-null while
 * that element is visible, and closes it when the element hides or the text is cleared. Private
 * attached properties hold state per element (its prompt and owner window) and per owner window
 * (the elements it hosts prompts for); a static set records which owners already have move, resize
 * and close handlers. Closing a prompt saves its position under the owner's workspace control id,
 * and the next prompt in that owner reuses it until the owner moves or resizes.
 */
using ActiproSoftware.Windows.Media;
using QualeRa.GAF.ViewModels;
using QualeRa.GAF.Views;
using QualeRa.Infrastructure.Services;
using QualeRa.Infrastructure.Services.WorkspaceManagement;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace QualeRa.GAF.Behaviors
{
	internal static class PromptWindowBehavior
	{
		public static readonly DependencyProperty PromptTextProperty =
			DependencyProperty.RegisterAttached("PromptText",
												typeof(string),
												typeof(PromptWindowBehavior),
												new FrameworkPropertyMetadata(OnPromptTextChanged));

		public static string GetPromptText(FrameworkElement element)
		{
			return (string)element.GetValue(PromptTextProperty);
		}

		public static void SetPromptText(FrameworkElement element, string value)
		{
			element.SetValue(PromptTextProperty, value);
		}

		private static PromptWindowView GetPromptWindow(DependencyObject element)
		{
			return (PromptWindowView)element.GetValue(PromptWindowProperty);
		}

		private static void SetPromptWindow(DependencyObject element, PromptWindowView value)
		{
			element.SetValue(PromptWindowProperty, value);
		}

		private static Window GetOwnerWindow(DependencyObject element)
		{
			return (Window)element.GetValue(OwnerWindowProperty);
		}

		private static void SetOwnerWindow(DependencyObject element, Window value)
		{
			element.SetValue(OwnerWindowProperty, value);
		}

		private static List<FrameworkElement> GetOwnerWindowPromptElements(DependencyObject element)
		{
			return (List<FrameworkElement>)element.GetValue(OwnerWindowPromptElementsProperty);
		}

		private static void SetOwnerWindowPromptElements(DependencyObject element, List<FrameworkElement> value)
		{
			element.SetValue(OwnerWindowPromptElementsProperty, value);
		}

		private static void OnPromptTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			FrameworkElement frameworkElement = (FrameworkElement)sender;
			if ((string)e.NewValue != null)
			{
				// Only the change away from null subscribes, so changing one text to another keeps
				// the single existing handler instead of adding a duplicate.
				if (e.OldValue is null)
				{
					frameworkElement.IsVisibleChanged += OnElementIsVisibleChanged;
				}

				UpdateElementPromptWindow(frameworkElement);
			}
			else
			{
				// Clearing the text detaches the visibility handler and closes any open prompt.
				frameworkElement.IsVisibleChanged -= OnElementIsVisibleChanged;

				CloseWindowIfAvailable(frameworkElement);
			}
		}

		private static void OnElementIsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			UpdateElementPromptWindow((FrameworkElement)sender);
		}

		/// <summary>
		/// Detaches every handler added in UpdateElementPromptWindow and drops the window from the
		/// set, so a later Add for it would subscribe again.
		/// </summary>
		private static void OnOwnerWindowClosed(object sender, EventArgs e)
		{
			Window ownerWindow = (Window)sender;
			ownerWindow.LocationChanged -= OnOwnerWindowLocationChangedAndSizeChanged;
			ownerWindow.SizeChanged -= OnOwnerWindowLocationChangedAndSizeChanged;
			ownerWindow.Closed -= OnOwnerWindowClosed;

			SubscribedOwnerWindows.Remove(ownerWindow);
		}

		/// <summary>
		/// Every prompt in the moved or resized owner snaps back to its default offset, and the
		/// saved position is discarded so the next prompt there also starts at the default.
		/// </summary>
		private static void OnOwnerWindowLocationChangedAndSizeChanged(object sender, EventArgs e)
		{
			Window ownerWindow = (Window)sender;

			foreach (FrameworkElement element in GetOwnerWindowPromptElements(ownerWindow))
			{
				SetDefaultPosition(GetPromptWindow(element), element);
			}

			PromptWindowPositions.Remove(WorkspaceStateManager.GetControlId(ownerWindow));
		}

		/// <summary>
		/// For an element whose top-left is at screen point (200, 150), the prompt goes to (205,
		/// 155).
		/// </summary>
		private static void SetDefaultPosition(Window promptWindow, Visual element)
		{
			Point screenLocation = element.PointToScreen(new Point(0, 0));

			promptWindow.Left = (screenLocation.X + 5);
			promptWindow.Top = (screenLocation.Y + 5);
		}

		/// <summary>
		/// Visible elements get their prompt created on first use, then get the text refreshed and
		/// the prompt shown; hidden elements have it closed, so a hide and show cycle builds a new
		/// window.
		/// </summary>
		private static void UpdateElementPromptWindow(FrameworkElement element)
		{
			if (element.IsVisible)
			{
				PromptWindowView promptWindow = GetPromptWindow(element);
				if (promptWindow is null)
				{
					promptWindow = new PromptWindowView { DataContext = new PromptWindowViewModel(new ModalWindowRunner()) };

					// Determine the location.
					Point? initialLocation = null;

					Window ownerWindow = element.GetAncestor<Window>();
					SetOwnerWindow(element, ownerWindow);
					promptWindow.Owner = ownerWindow;

					// Without an owner window the element joins no owner list and no saved
					// position applies, so the prompt takes the default position.
					if (ownerWindow != null)
					{
						List<FrameworkElement> promptElements = GetOwnerWindowPromptElements(ownerWindow);
						if (promptElements == null)
						{
							promptElements = new();
							SetOwnerWindowPromptElements(ownerWindow, promptElements);
						}
						promptElements.Add(element);

						// HashSet.Add returns false for an owner already subscribed, so each
						// owner's handlers are attached once however many prompts it hosts.
						if (SubscribedOwnerWindows.Add(ownerWindow))
						{
							ownerWindow.LocationChanged += OnOwnerWindowLocationChangedAndSizeChanged;
							ownerWindow.SizeChanged += OnOwnerWindowLocationChangedAndSizeChanged;
							ownerWindow.Closed += OnOwnerWindowClosed;
						}

						Guid id = WorkspaceStateManager.GetControlId(ownerWindow);
						// A position saved when an earlier prompt in this owner closed takes
						// precedence over the default offset.
						if (PromptWindowPositions.TryGetValue(id, out Point location))
						{
							initialLocation = location;
						}
					}

					if (initialLocation.HasValue)
					{
						promptWindow.Left = initialLocation.Value.X;
						promptWindow.Top = initialLocation.Value.Y;
					}
					else
					{
						SetDefaultPosition(promptWindow, element);
					}

					SetPromptWindow(element, promptWindow);
				}

				((PromptWindowViewModel)promptWindow.DataContext).Text = (string)element.GetValue(PromptTextProperty);

				promptWindow.Show();
			}
			else
			{
				CloseWindowIfAvailable(element);
			}
		}

		/// <summary>
		/// The prompt's Left and Top go into the position table before Close, so the next prompt
		/// opened in the same owner appears where this one was.
		/// </summary>
		private static void CloseWindowIfAvailable(FrameworkElement element)
		{
			Window ownerWindow = GetOwnerWindow(element);
			if (ownerWindow != null)
			{
				GetOwnerWindowPromptElements(ownerWindow).Remove(element);

				element.ClearValue(OwnerWindowProperty);
			}

			PromptWindowView promptWindow = GetPromptWindow(element);
			if (promptWindow != null)
			{
				Guid id = WorkspaceStateManager.GetControlId(ownerWindow);
				if (id != Guid.Empty)
				{
					PromptWindowPositions[id] = new Point(promptWindow.Left, promptWindow.Top);
				}

				element.ClearValue(PromptWindowProperty);

				promptWindow.Close();
			}
		}

		private static readonly DependencyProperty PromptWindowProperty =
			DependencyProperty.RegisterAttached("PromptWindow", typeof(PromptWindowView), typeof(PromptWindowBehavior));

		private static readonly DependencyProperty OwnerWindowProperty =
			DependencyProperty.RegisterAttached("OwnerWindow", typeof(Window), typeof(PromptWindowBehavior));

		/// <summary>
		/// Set on owner windows: the elements whose prompts are moved together when that window
		/// moves or resizes.
		/// </summary>
		private static readonly DependencyProperty OwnerWindowPromptElementsProperty =
			DependencyProperty.RegisterAttached("OwnerWindowPromptElements", typeof(List<FrameworkElement>), typeof(PromptWindowBehavior));

		private static readonly HashSet<Window> SubscribedOwnerWindows = new();

		/// <summary>
		/// The last position of a closed prompt for each owner window's control id, kept in a
		/// static field so it outlives the prompt windows.
		/// </summary>
		private static readonly Dictionary<Guid, Point> PromptWindowPositions = new();
	}
}
