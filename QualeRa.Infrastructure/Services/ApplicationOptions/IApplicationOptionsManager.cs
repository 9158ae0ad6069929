using System;

namespace QualeRa.Infrastructure.Services.ApplicationOptions
{
	/// <summary>
	/// Holds the application's options objects, one per type, and their values by option id.
	/// </summary>
	public interface IApplicationOptionsManager
	{
		/// <summary>
		/// Help topic shown from the options dialog.
		/// </summary>
		int HelpTopicId { get; set; }

		/// <summary>
		/// The options object of type T; it is created on first use.
		/// </summary>
		T Find<T>() where T : class, new();

		void Register(object options);

		object GetValue(Guid optionId);

		void SetValue(Guid optionId, object value);
	}
}
