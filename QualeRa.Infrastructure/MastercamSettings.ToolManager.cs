using System;
using System.IO;

namespace QualeRa.Infrastructure
{
	/// <summary>
	/// The host installation's settings that the tool manager reads. The host sets them; until
	/// then the folders fall back to the shared and program folders of this machine.
	/// </summary>
	public static partial class MastercamSettings
	{
		private static string sharedFolder;
		private static string installationFolder;

		public static string SharedFolder
		{
			get { return sharedFolder ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "QualeRa", "Shared"); }
			set { sharedFolder = value; }
		}

		public static string MastercamInstallationFolder
		{
			get { return installationFolder ?? AppDomain.CurrentDomain.BaseDirectory; }
			set { installationFolder = value; }
		}

		public static string RegisteredUser { get; set; } = Environment.UserName;

		public static string RegisteredCompany { get; set; } = string.Empty;
	}
}
