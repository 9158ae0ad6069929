/*
 * Maps property names to handlers for one source object, which the constructor subscribes to.
 * RegisterHandler and UnregisterHandler take a lambda such as s => s.Name, reduce it to the member
 * name, and return the observer so calls can be chained. When the source raises PropertyChanged,
 * the handler for that name runs with the source as its argument. A null or empty name runs every
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace QualeRa.Infrastructure
{
    /// <summary>
    /// Runs a handler registered for a property of the source whenever the source reports that property
    /// as changed (an empty property name counts as a change of every property).
    /// </summary>
    public class PropertyObserver<TPropertySource> where TPropertySource : INotifyPropertyChanged
    {
        private readonly Dictionary<string, Action<TPropertySource>> propertyNameToHandlerMap = new Dictionary<string, Action<TPropertySource>>();
        private readonly TPropertySource propertySource;

        public PropertyObserver(TPropertySource propertySource)
        {
            if (propertySource == null)
            {
                throw new ArgumentNullException(nameof(propertySource));
            }

            this.propertySource = propertySource;
            this.propertySource.PropertyChanged += OnSourcePropertyChanged;
        }

        public PropertyObserver<TPropertySource> RegisterHandler(Expression<Func<TPropertySource, object>> expression, Action<TPropertySource> handler)
        {
            if (handler == null)
            {
                throw new ArgumentNullException(nameof(handler));
            }

            // Only one handler is kept per name, so registering the same property again replaces
            // the earlier handler.
            propertyNameToHandlerMap[GetPropertyName(expression)] = handler;
            return this;
        }

        public PropertyObserver<TPropertySource> UnregisterHandler(Expression<Func<TPropertySource, object>> expression)
        {
            // Removing a name that has no handler does nothing.
            propertyNameToHandlerMap.Remove(GetPropertyName(expression));
            return this;
        }

        private static string GetPropertyName(Expression<Func<TPropertySource, object>> expression)
        {
            if (expression == null)
            {
                throw new ArgumentNullException(nameof(expression));
            }

            Expression body = expression.Body;
            if (body is UnaryExpression unary)
            {
                // Value-type properties arrive boxed in a Convert node.
                body = unary.Operand;
            }

            // Only a member access is accepted; a method call or a constant throws. A path like s
            // => s.A.B yields B, the last member.
            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("The expression must name a property of the source.", nameof(expression));
            }

            return member.Member.Name;
        }

        private void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName))
            {
                // The handlers are copied first, so a handler that registers or unregisters
                // doesn't disturb the loop.
                foreach (Action<TPropertySource> handler in new List<Action<TPropertySource>>(propertyNameToHandlerMap.Values))
                {
                    handler(propertySource);
                }
            }
            else if (propertyNameToHandlerMap.TryGetValue(e.PropertyName, out Action<TPropertySource> handler))
            {
                // A name with no registered handler is ignored.
                handler(propertySource);
            }
        }
    }
}
