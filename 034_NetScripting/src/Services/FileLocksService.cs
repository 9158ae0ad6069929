/*
 * Asks the Restart Manager which processes hold the given files and returns them as Process
 * objects. A session with a fresh random key is started, the paths are registered, RmGetList is
 * called once to learn the needed count and once more to fill an array, and the session is ended
 * in a finally block. The private structs mirror the native records RmGetList writes, so their
 * field order and string sizes must match the native layout.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace NetScripting.Services
{
	/// <summary>
	/// Finds the processes that hold files open, through the Windows Restart Manager. Other
	/// systems have no such service: there no process is reported.
	/// </summary>
	public class FileLocksService
	{
		private const int CchRmMaxAppName = 255;
		private const int CchRmMaxSvcName = 63;
		private const int ErrorMoreData = 234;

		public List<Process> GetProcessesUsingFiles(IList<string> filePaths)
		{
			var processes = new List<Process>();
			// Null or empty input, like a non-Windows platform, returns the empty list without
			// opening a session.
			if (Environment.OSVersion.Platform != PlatformID.Win32NT || filePaths == null || filePaths.Count == 0)
			{
				return processes;
			}

			var sessionKey = Guid.NewGuid().ToString("N");
			if (RmStartSession(out uint handle, 0, sessionKey) != 0)
			{
				throw new InvalidOperationException("Could not start a Restart Manager session.");
			}

			try
			{
				string[] resources = filePaths.ToArray();
				if (RmRegisterResources(handle, (uint)resources.Length, resources, 0, null, 0, null) != 0)
				{
					throw new InvalidOperationException("Could not register the files with the Restart Manager.");
				}

				uint needed;
				uint count = 0;
				uint rebootReasons = 0;
				// With no buffer and a count of 0, a result of 0 means no process holds the files,
				// and ErrorMoreData reports in needed how many records there are.
				int result = RmGetList(handle, out needed, ref count, null, ref rebootReasons);
				if (result == ErrorMoreData)
				{
					var infos = new RM_PROCESS_INFO[needed];
					// count passes the array length in and comes back as the number of records
					// filled, which bounds the loop below.
					count = needed;
					result = RmGetList(handle, out needed, ref count, infos, ref rebootReasons);
					if (result != 0)
					{
						throw new InvalidOperationException("Could not list the processes holding the files.");
					}

					for (int i = 0; i < count; i++)
					{
						try
						{
							processes.Add(Process.GetProcessById(infos[i].Process.dwProcessId));
						}
						catch (ArgumentException)
						{
							// The process ended meanwhile.
						}
					}
				}
				else if (result != 0)
				{
					throw new InvalidOperationException("Could not list the processes holding the files.");
				}
			}
			finally
			{
				// Runs even when a step above threw, so no session is left open.
				RmEndSession(handle);
			}

			return processes;
		}

		[DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
		private static extern int RmEndSession(uint pSessionHandle);

		[DllImport("rstrtmgr.dll")]
		private static extern int RmGetList(uint dwSessionHandle, out uint pnProcInfoNeeded, ref uint pnProcInfo,
			[In, Out] RM_PROCESS_INFO[] rgAffectedApps, ref uint lpdwRebootReasons);

		[DllImport("rstrtmgr.dll", CharSet = CharSet.Unicode)]
		private static extern int RmRegisterResources(uint pSessionHandle, uint nFiles, string[] rgsFilenames,
			uint nApplications, [In] RM_UNIQUE_PROCESS[] rgApplications, uint nServices, string[] rgsServiceNames);

		[DllImport("rstrtmgr.dll", CharSet = CharSet.Auto)]
		private static extern int RmStartSession(out uint pSessionHandle, int dwSessionFlags, string strSessionKey);

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct RM_PROCESS_INFO
		{
			public RM_UNIQUE_PROCESS Process;

			/// <summary>
			/// One extra character for the terminating null: 256 and 64 characters in all.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = CchRmMaxAppName + 1)]
			public string strAppName;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = CchRmMaxSvcName + 1)]
			public string strServiceShortName;

			public int ApplicationType;
			public uint AppStatus;
			public uint TSSessionId;

			[MarshalAs(UnmanagedType.Bool)]
			public bool bRestartable;
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct RM_UNIQUE_PROCESS
		{
			public int dwProcessId;
			public System.Runtime.InteropServices.ComTypes.FILETIME ProcessStartTime;
		}
	}
}
