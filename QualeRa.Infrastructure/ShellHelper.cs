using System.Linq;
using System.Reflection;
using System.Windows;

namespace QualeRa.Infrastructure
{
	/// <summary>
	/// Helpers for the shell's windows and application resources.
	/// </summary>
	public static class ShellHelper
	{
		/// <summary>
		/// The active window of the application, else its main window; null when there is no
		/// application or window.
		/// </summary>
		public static Window FindSuitableOwner()
		{
			var application = Application.Current;
			if (application == null)
			{
				return null;
			}

			return application.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive) ?? application.MainWindow;
		}

		/// <summary>
		/// Puts "name version" under the resource key ApplicationNameWithVersion, the version being
		/// the entry assembly's.
		/// </summary>
		public static void InjectResourceForApplicationNameWithVersion(string applicationName)
		{
			var assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
			var version = assembly.GetName().Version;
			Application.Current.Resources["ApplicationNameWithVersion"] = applicationName + " " + version.ToString(2);
		}
	}
}
