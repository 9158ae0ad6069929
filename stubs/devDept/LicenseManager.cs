// Stand-in for devDept.LicenseManager of the vendor CAD library (not here), its licence client.
// No licence can be had here: asking for the product edition always refuses. Log writes to the
// trace listeners.
using System;
using System.Diagnostics;
using devDept.Eyeshot;

namespace devDept
{
	public static class LicenseManager
	{
		/// <summary>
		/// The edition the licence grants; there is no licence, so every request is refused.
		/// </summary>
		public static licenseType ProductEdition
		{
			get { throw new NotAvailableException(); }
		}

		public static void Log(string message, TraceLevel level, Exception ex, bool show, params object[] args)
		{
			string text = args != null && args.Length > 0 ? string.Format(message, args) : message;

			if (ex != null)
				text += Environment.NewLine + ex;

			if (level == TraceLevel.Error)
				Trace.TraceError(text);
			else if (level == TraceLevel.Warning)
				Trace.TraceWarning(text);
			else
				Trace.TraceInformation(text);
		}
	}
}
