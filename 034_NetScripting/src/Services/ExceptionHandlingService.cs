using System;
using System.Reflection;
using Mastercam.App.Exceptions;
using Mastercam.IO;
using Mastercam.IO.Types;

namespace NetScripting.Services
{
	/// <summary>
	/// Reports exceptions no one else handled: logs them in the host's event log and tells the
	/// user.
	/// </summary>
	public class ExceptionHandlingService
	{
		public void HandleUnhandledException(Exception exception)
		{
			// An unhandled-exception event may carry an object that is no Exception; it arrives
			// here as null.
			var message = exception == null
				? GetString("UnknownErrorMessage")
				: (exception.InnerException ?? exception).Message;
			Report(message);
		}

		public void HandleUnhandledMastercamException(MastercamException exception)
		{
			var message = string.Format(GetString("HostErrorMessage"), (exception.InnerException ?? exception).Message);
			Report(message);
		}

		private static string GetString(string key)
		{
			var result = SingletonBehaviour<ResourceReaderService>.Instance.GetString(key);
			return result.IsFailure ? string.Empty : result.Value;
		}

		private void Report(string message)
		{
			EventManager.LogEvent(MessageSeverityType.Error, Assembly.GetExecutingAssembly().GetName().Name, message);
			SingletonBehaviour<MessageBoxService>.Instance.ShowMessage(message, GetString("Title"), System.Windows.Forms.MessageBoxIcon.Error);
		}
	}
}
