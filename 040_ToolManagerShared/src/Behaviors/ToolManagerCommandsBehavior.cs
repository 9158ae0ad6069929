using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ToolManager.Shared.Commands;

namespace ToolManager.Shared.Behaviors
{
    /// <summary>
    /// Attached behavior that relays the routed Copy and Duplicate commands to view-model ICommands
    /// set on an element, so the element's CommandBindings reach the bound command.
    /// </summary>
    public class ToolManagerCommandsBehavior
    {
        #region Copy 
        /// <summary>
        /// The attached value is the ICommand that actually runs; the routed command only gets the
        /// request to the element.
        /// </summary>
        public static readonly DependencyProperty CopyProperty = 
            DependencyProperty.RegisterAttached("Copy", typeof(ICommand), typeof(ToolManagerCommandsBehavior), 
                new UIPropertyMetadata(null, OnCopyPropertyChanged));

        public static ICommand GetCopy(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(CopyProperty);
        }

        public static void SetCopy(DependencyObject obj, ICommand value)
        {
            obj.SetValue(CopyProperty, value);
        }
        #endregion

        #region  Duplicate
        public static readonly DependencyProperty DuplicateProperty =
            DependencyProperty.RegisterAttached("Duplicate", typeof(ICommand), typeof(ToolManagerCommandsBehavior),
                new UIPropertyMetadata(null, OnDuplicatePropertyChanged));

        public static ICommand GetDuplicate(DependencyObject obj)
        {
            return (ICommand)obj.GetValue(DuplicateProperty);
        }

        public static void SetDuplicate(DependencyObject obj, ICommand value)
        {
            obj.SetValue(DuplicateProperty, value);
        }
        #endregion

        /// <summary>
        /// Maps the ToolManagerCommands to their wired DependencyProperty
        /// </summary>
        private static readonly IDictionary<ICommand, DependencyProperty> CommandPropertyMap;

        /// <summary>
        /// Initializes the static members.
        /// </summary>
        static ToolManagerCommandsBehavior()
        {
            // Every attached property needs an entry here, or the lookup in
            // GetPropertyValueForCommand throws when the command is routed.
            CommandPropertyMap = new Dictionary<ICommand, DependencyProperty>();

            CommandPropertyMap[ToolManagerCommands.Copy] = CopyProperty;
            CommandPropertyMap[ToolManagerCommands.Duplicate] = DuplicateProperty;
        }

        /// <summary>
        /// Register and unregister the ToolManagerCommand in the CommandBindings of a ToolManagerCommandsBehavior attached UIElement
        /// Internal Logic
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="obj">The obj.</param>
        /// <param name="args">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnPropertyChangedHelper(RoutedUICommand command, DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            UIElement element = obj as UIElement;
            if (element != null)
            {
                // A binding is added only on the null to non-null change, so swapping one command
                // for another keeps the binding already there and never adds a second one.
                if (args.OldValue == null && args.NewValue != null)
                {
                    CommandBinding commandBinding = new CommandBinding(command, ExecuteToolManagerCommand, CanExecuteToolManagerCommand);
                    element.CommandBindings.Add(commandBinding);
                }
                else if (args.OldValue != null && args.NewValue == null)
                {
                    // Detaching removes only the binding for this command, leaving bindings
                    // for the other attached command and any added elsewhere.
                    for (int i = element.CommandBindings.Count - 1; i >= 0; i--)
                    {
                        if (element.CommandBindings[i].Command == command)
                        {
                            element.CommandBindings.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
        }
         
        /// <summary>
        /// Called when Copy property changed.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="args">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnCopyPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            OnPropertyChangedHelper(ToolManagerCommands.Copy, obj, args);
        }

        /// <summary>
        /// Called when Duplicate property changed.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="args">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnDuplicatePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            OnPropertyChangedHelper(ToolManagerCommands.Duplicate, obj, args);
        }

        /// <summary>
        /// Determines whether the ToolManagerCommand wired to the specified sender can execute.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CanExecuteRoutedEventArgs"/> instance containing the event data.</param>
        private static void CanExecuteToolManagerCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            // When no ICommand is attached, CanExecute stays at its default of false, so the
            // routed command is shown as disabled.
            ICommand cmd = GetPropertyValueForCommand<ICommand>(sender, e.Command);

            if (cmd != null)
            {
                e.CanExecute = cmd.CanExecute(e.Parameter);
            }
        }

        /// <summary>
        /// Performs ToolManagerCommand command execution logic
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ExecutedRoutedEventArgs"/> instance containing the event data.</param>
        /// <exception cref="System.InvalidOperationException">sender is not a DependencyObject</exception>
        private static void ExecuteToolManagerCommand(object sender, ExecutedRoutedEventArgs e)
        {
            // The sender is the element that owns the binding, so the ICommand is read from that
            // element and not from where the command started.
            ICommand cmd = GetPropertyValueForCommand<ICommand>(sender, e.Command);

            if (cmd != null)
            {
                cmd.Execute(e.Parameter);
            }
        }

        /// <summary>
        /// Gets the ICommand in the specified sender's ToolManagerCommands DependencyProperty.
        /// </summary>
        /// <typeparam name="T">The type of return type with the type of ICommand</typeparam>
        /// <param name="sender">The sender.</param>
        /// <param name="command">The command.</param>
        /// <returns>Command in the specified sender's ToolManagerCommands DependencyProperty</returns>
        /// <exception cref="System.InvalidOperationException">ToolManagerCommand not wired to DependencyProperty</exception>
        /// <exception cref="System.InvalidOperationException">sender is not a DependencyObject</exception>
        private static T GetPropertyValueForCommand<T>(object sender, ICommand command)
        {
            DependencyProperty depProp = null;

            // Only commands present in CommandPropertyMap can be resolved; any other routed
            // command is treated as a wiring error.
            if (!CommandPropertyMap.TryGetValue(command, out depProp))
            {
                throw new InvalidOperationException("ToolManagerCommand not wired to DependencyProperty");
            }

            DependencyObject depObj = sender as DependencyObject;

            if (depObj == null)
            {
                throw new InvalidOperationException("sender is not a DependencyObject");
            }

            // The cast throws if T does not match the registered property type, which is ICommand
            // for both properties.
            return (T)depObj.GetValue(depProp);
        }
    }
}
