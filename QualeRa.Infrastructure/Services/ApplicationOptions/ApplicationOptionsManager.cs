using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Prism.Events;

namespace QualeRa.Infrastructure.Services.ApplicationOptions
{
	/// <summary>
	/// Keeps one options object per type and reaches each option value through the OptionId on its
	/// property. A value set by id is written to the options object and announced with
	/// ApplicationOptionsUpdatedEvent.
	/// </summary>
	public class ApplicationOptionsManager : IApplicationOptionsManager
	{
		private readonly IEventAggregator eventAggregator;
		private readonly Dictionary<Type, object> optionsByType = new Dictionary<Type, object>();
		private readonly Dictionary<Guid, KeyValuePair<object, PropertyInfo>> optionsById = new Dictionary<Guid, KeyValuePair<object, PropertyInfo>>();

		public ApplicationOptionsManager(IEventAggregator eventAggregator)
		{
			this.eventAggregator = eventAggregator;
		}

		public int HelpTopicId { get; set; }

		public T Find<T>() where T : class, new()
		{
			if (!optionsByType.TryGetValue(typeof(T), out object options))
			{
				options = new T();
				Register(options);
			}

			return (T)options;
		}

		/// <summary>
		/// Takes the object as the options of its type, replacing an earlier one; two options
		/// objects may not use the same id.
		/// </summary>
		public void Register(object options)
		{
			if (options == null)
			{
				throw new ArgumentNullException(nameof(options));
			}

			if (optionsByType.TryGetValue(options.GetType(), out object previous))
			{
				foreach (var id in optionsById.Where(p => ReferenceEquals(p.Value.Key, previous)).Select(p => p.Key).ToList())
				{
					optionsById.Remove(id);
				}
			}

			optionsByType[options.GetType()] = options;

			foreach (var property in options.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				var attribute = property.GetCustomAttributes(typeof(OptionIdAttribute), true).OfType<OptionIdAttribute>().FirstOrDefault();
				if (attribute != null)
				{
					optionsById.Add(attribute.Id, new KeyValuePair<object, PropertyInfo>(options, property));
				}
			}
		}

		public object GetValue(Guid optionId)
		{
			var option = FindOption(optionId);
			return option.Value.GetValue(option.Key, null);
		}

		public void SetValue(Guid optionId, object value)
		{
			var option = FindOption(optionId);
			option.Value.SetValue(option.Key, value, null);

			eventAggregator?.GetEvent<ApplicationOptionsUpdatedEvent>().Publish(option.Key);
		}

		private KeyValuePair<object, PropertyInfo> FindOption(Guid optionId)
		{
			if (!optionsById.TryGetValue(optionId, out KeyValuePair<object, PropertyInfo> option))
			{
				throw new KeyNotFoundException("No registered option has the id " + optionId + ".");
			}

			return option;
		}
	}
}
