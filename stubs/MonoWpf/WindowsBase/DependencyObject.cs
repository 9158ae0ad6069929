// Stand-in for WPF's dependency property system (WindowsBase): each object keeps the values set on it,
// GetValue falls back to the property's default, and a changed value is reported to the property's callback.
using System.Collections.Generic;

namespace System.Windows
{
	public class DependencyObject : Threading.DispatcherObject
	{
		private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

		public object GetValue(DependencyProperty dp)
		{
			return values.TryGetValue(dp, out var value) ? value : dp.DefaultMetadata.DefaultValue;
		}

		/// <summary>
		/// Accepts a value of any type from any thread; WPF throws on a wrong type or a foreign
		/// thread.
		/// </summary>
		public void SetValue(DependencyProperty dp, object value)
		{
			var oldValue = GetValue(dp);
			values[dp] = value;
			if (!Equals(oldValue, value))
			{
				dp.DefaultMetadata.PropertyChangedCallback?.Invoke(this, new DependencyPropertyChangedEventArgs(dp, oldValue, value));
			}
		}
	}

	public sealed class DependencyProperty
	{
		private DependencyProperty(string name, Type propertyType, PropertyMetadata metadata)
		{
			Name = name;
			PropertyType = propertyType;
			DefaultMetadata = metadata ?? new PropertyMetadata();
			if (DefaultMetadata.DefaultValue == null && propertyType.IsValueType)
			{
				DefaultMetadata.DefaultValue = Activator.CreateInstance(propertyType);
			}
		}

		public string Name { get; }

		public Type PropertyType { get; }

		public PropertyMetadata DefaultMetadata { get; }

		public static DependencyProperty Register(string name, Type propertyType, Type ownerType)
		{
			return Register(name, propertyType, ownerType, null);
		}

		/// <summary>
		/// Ignores ownerType, so a repeated name gives a new property; WPF throws on a duplicate
		/// for the same owner.
		/// </summary>
		public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
		{
			return new DependencyProperty(name, propertyType, typeMetadata);
		}
	}

	public class PropertyMetadata
	{
		public PropertyMetadata()
		{
		}

		public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
		{
			DefaultValue = defaultValue;
			PropertyChangedCallback = propertyChangedCallback;
		}

		public object DefaultValue { get; set; }

		public PropertyChangedCallback PropertyChangedCallback { get; set; }
	}

	public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

	public struct DependencyPropertyChangedEventArgs
	{
		public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
		{
			Property = property;
			OldValue = oldValue;
			NewValue = newValue;
		}

		public DependencyProperty Property { get; }

		public object OldValue { get; }

		public object NewValue { get; }
	}
}
