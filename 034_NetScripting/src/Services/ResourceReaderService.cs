using NetScripting.Models;
using NetScripting.Properties;

namespace NetScripting.Services
{
	/// <summary>
	/// Looks up the add-in's strings by key.
	/// </summary>
	public class ResourceReaderService
	{
		public Result<string> GetString(string key)
		{
			var value = string.IsNullOrEmpty(key) ? null : Resources.ResourceManager.GetString(key, Resources.Culture);
			return value == null
				? Result.Fail<string>($"The string resource '{key}' was not found.")
				: Result.Ok(value);
		}
	}
}
