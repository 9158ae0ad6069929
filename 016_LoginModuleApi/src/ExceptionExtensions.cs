/*
 * Flattens an exception and its chain of inner exceptions into text, one message line per
 * exception, outermost first, adding each stack trace when asked.
 */
using System;
using System.Text;

namespace LoginModuleApi {
	public static class ExceptionExtensions {
		public static void DoBuildMessage(Exception ex, bool extendedInfo, StringBuilder result) {
			result.AppendLine(ex.Message);
			if (extendedInfo) {
				result.AppendLine(ex.StackTrace);
			}
			if (ex.InnerException != null) {
				// Recursion puts each inner message after its parent's.
				DoBuildMessage(ex.InnerException, extendedInfo, result);
			}
		}

		#region Methods

		public static string BuildMessage(this Exception ex, bool extendedInfo = false) {
			var result = new StringBuilder();
			DoBuildMessage(ex, extendedInfo, result);
			return result.ToString();
		}

		#endregion
	}
}
