/*
 * Holds the license state of one session and maps its tier to the library's licenseType values.
 * The constructor starts a timer that checks a few times for a debugger attached from another
 * process. CollectSystemInfo fills a dictionary with machine details. Most other methods forward
 * to a provider: they pack this and any arguments into an object array, pass it with a resource
 * stream and a string key, and cast the returned object to their declared type. The static
 * constructor creates one HttpClient for all instances and registers display names for the
 * licenseType values.
 */
using System.Diagnostics;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System;
using System.IO;
using System.Net.Http;
using System.Globalization;

/// <summary>
/// 激活密钥管理器。
/// </summary>
sealed class LicenseChecker : IDisposable
{
	internal LicenseTier tier;
	internal RunMode runMode;
	internal ClientContext context;
	internal Channel channel;
	internal SessionState session;
	/// <summary>
	/// Static, so every instance takes the same lock when StopTimer releases its timer.
	/// </summary>
	private static readonly object timerLock;
	private Timer timer;
	/// <summary>
	/// The timer's first callback runs at once because its due time is 0. This flag makes that
	/// callback return without checking.
	/// </summary>
	private bool skipFirstTick;
	internal static double tolerance;
	internal static double epsilon;
	internal static double minWidth;
	internal static double minHeight;
	internal bool isLicensed;
	internal LicenseGuard.LicenseRecord policy;
	/// <summary>
	/// Holds the current process handle only when LicenseGuard.IsEnabled returns true, and
	/// IntPtr.Zero otherwise.
	/// </summary>
	internal static readonly IntPtr processHandle;
	/// <summary>
	/// Shared by all instances. Its per-request timeout is the 10 seconds of
	/// AppConfig.RequestTimeout.
	/// </summary>
	private static readonly HttpClient httpClient;
	internal LicenseInfo licenseInfo;
	internal bool isActivated;
	internal DateTime? expiresAt;
	private bool isPending;
	internal static readonly object stateLock;
	/// <summary>
	/// Starts at 1 and is advanced by each StopTimer call. The first two calls return early, and
	/// the third releases the timer.
	/// </summary>
	private int tickCount = 1;
	private readonly object syncRoot = new object();

	/// <summary>
	/// Windows API that sets isDebuggerPresent when a debugger in another process is attached to
	/// the given process.
	/// </summary>
	[DllImport("kernel32.dll", EntryPoint = "CheckRemoteDebuggerPresent", ExactSpelling = true, SetLastError = true)]
	private static extern bool CheckRemoteDebuggerPresent(IntPtr process, ref bool isDebuggerPresent);

	static LicenseChecker()
	{
		timerLock = new object();
		processHandle = LicenseGuard.IsEnabled() ? Process.GetCurrentProcess().Handle : IntPtr.Zero;
		httpClient = new HttpClient { Timeout = AppConfig.RequestTimeout };
		stateLock = new object();
		// Runs once, before the first use of the class, so the display names are in place for any
		// instance.
		devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.None, ResourceLookup.GetString(-1955165903));
		devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.Trial, ResourceLookup.GetString(-1955165951));
		devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.Fem, ResourceLookup.GetString(-1955165848));
		devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.Ultimate, ResourceLookup.GetString(-1955165854));
		devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.Pro, ResourceLookup.GetString(-1955165837));
	}

	public LicenseChecker()
	{
		// Writes the log header before the monitor starts, so timer messages follow it.
		devDept.Diagnostic.Logger.Instance.WriteHeader();
		StartMonitor();
	}

	/// <summary>
	/// 返回当前的许可证类型。
	/// </summary>
	internal devDept.Eyeshot.licenseType ResolveLicenseType()
	{
		// Runtime mode reports Fem whatever the tier is.
		if (runMode == RunMode.Runtime)
			return devDept.Eyeshot.licenseType.Fem;

		return ResolveTierLicense();
	}

	/// <summary>
	/// 返回与许可证级别对应的许可证类型。
	/// </summary>
	internal devDept.Eyeshot.licenseType ResolveTierLicense()
	{
		// Any tier other than Pro, Ultimate or Fem, including unset values, yields None.
		switch (tier)
		{
			case LicenseTier.Pro:
				return devDept.Eyeshot.licenseType.Pro;
			case LicenseTier.Ultimate:
				return devDept.Eyeshot.licenseType.Ultimate;
			case LicenseTier.Fem:
				return devDept.Eyeshot.licenseType.Fem;
			default:
				return devDept.Eyeshot.licenseType.None;
		}
	}

	/// <summary>
	/// 启动检测远程调试器的计时器。
	/// </summary>
	private void StartMonitor()
	{
		// When the guard is disabled, no timer is created, so StopTimer has nothing to release.
		if (!LicenseGuard.IsEnabled()) return;

		if (timer == null)
		{
			skipFirstTick = true;
			// The callback runs immediately and then repeats at one random period of 3 to 30
			// seconds, chosen once per timer.
			timer = new Timer(state =>
			{
				if (skipFirstTick)
				{
					skipFirstTick = false;
					return;
				}

				bool isDebuggerPresent = false;
				CheckRemoteDebuggerPresent(Process.GetCurrentProcess().Handle, ref isDebuggerPresent);
				// Throws only when the Windows check reports a debugger and Debugger.IsAttached is
				// false. An exception that escapes a System.Threading.Timer callback is unhandled
				// and by default ends the process.
				if (!Debugger.IsAttached & isDebuggerPresent)
				{
					string message = ResourceLookup.GetString(-1955165884);
					devDept.LicenseManager.Log(message, TraceLevel.Error, null, false, Array.Empty<object>());
					throw new InvalidProgramException(message);
				}

				// Only a check that finds no debugger reaches this line. With the skipped first
				// tick, the timer is released during the fourth callback.
				StopTimer();
			}, null, 0, new Random().Next(3000, 30000));
		}
	}

	/// <summary>
	/// 在若干次检查后停止计时器。
	/// </summary>
	private void StopTimer()
	{
		// Post-increment compares the old value. Calls see 1 and 2 and return, and the call that
		// sees 3 disposes the timer.
		if (tickCount++ < 3) return;

		lock (timerLock)
		{
			if (timer != null)
			{
				timer.Dispose();
				timer = null;
			}
		}
	}

	/// <summary>
	/// 以固定区域性解析双精度数。
	/// </summary>
	internal static double ParseInvariantDouble(string value)
	{
		// The invariant culture makes "1.5" parse the same on every locale. Float allows a sign, a
		// decimal point, an exponent and surrounding whitespace, but not thousands separators.
		// Invalid text throws FormatException.
		return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// 将计算机的系统信息添加到字典中。
	/// </summary>
	private static void CollectSystemInfo(IDictionary values)
	{
		// Uses the login user when it is present and otherwise the Windows identity name. The
		// second entry records which source was used: False for the login user, True for the
		// identity.
		if (!string.IsNullOrEmpty(SystemInfo.LoginUser()))
		{
			values.Add(ResourceLookup.GetString(-1955165244), SystemInfo.LoginUser());
			values.Add(ResourceLookup.GetString(-1955166079), bool.FalseString);
		}
		else
		{
			values.Add(ResourceLookup.GetString(-1955165244), SystemInfo.WindowsIdentityName());
			values.Add(ResourceLookup.GetString(-1955166079), bool.TrueString);
		}

		values.Add(ResourceLookup.GetString(-1955166063), SystemInfo.MachineName());
		values.Add(ResourceLookup.GetString(-1955165981), SystemInfo.IsVirtualMachine().ToString());
		values.Add(ResourceLookup.GetString(-1955166008), SystemInfo.OsName() + ResourceLookup.GetString(-1955165986) + SystemInfo.OsArchitecture());
		values.Add(ResourceLookup.GetString(-1955165994), SystemInfo.BiosManufacturer());
		values.Add(ResourceLookup.GetString(-1955166149), SystemInfo.BiosVersion());
		values.Add(ResourceLookup.GetString(-1955166153), SystemInfo.CpuName());
		values.Add(ResourceLookup.GetString(-1955166181), SystemInfo.TotalMemory());
		values.Add(ResourceLookup.GetString(-1955166098), SystemInfo.CpuProcessorId());
		values.Add(ResourceLookup.GetString(-1955166096), SystemInfo.BiosSerialNumber());
		values.Add(ResourceLookup.GetString(-1955166119), SystemInfo.PrimaryDriveSerialNumber());

		// A null controller list adds no video entries. Each index i formats the key templates
		// with i and reads the same i from several parallel lists, so those lists must be at least
		// as long as the controller list.
		List<string> videoControllers = SystemInfo.VideoControllerNames();
		if (videoControllers != null)
		{
			values.Add(ResourceLookup.GetString(-1955164255), videoControllers.Count.ToString());
			for (int i = 0; i < videoControllers.Count; i++)
			{
				values.Add(string.Format(ResourceLookup.GetString(-1955164235), i), SystemInfo.VideoManufacturers()[i]);
				values.Add(string.Format(ResourceLookup.GetString(-1955164272), i), SystemInfo.VideoProcessors()[i]);
				values.Add(string.Format(ResourceLookup.GetString(-1955164165), i), SystemInfo.VideoAdapterRamMb()[i]);
				values.Add(string.Format(ResourceLookup.GetString(-1955164224), i), SystemInfo.VideoDescriptions()[i]);
			}
		}

		// This list is not null-checked. Each adapter array is read at positions 0 to 4, so it
		// needs at least five elements. Two adapters, for example, add a count of "2" and ten
		// entries.
		List<string[]> adapters = SystemInfo.NetworkAdapters();
		values.Add(ResourceLookup.GetString(-1955164372), adapters.Count.ToString());
		for (int i = 0; i < adapters.Count; i++)
		{
			values.Add(string.Format(ResourceLookup.GetString(-1955164405), i), adapters[i][0]);
			values.Add(string.Format(ResourceLookup.GetString(-1955164390), i), adapters[i][1]);
			values.Add(string.Format(ResourceLookup.GetString(-1955164307), i), adapters[i][2]);
			values.Add(string.Format(ResourceLookup.GetString(-1955164299), i), adapters[i][3]);
			values.Add(string.Format(ResourceLookup.GetString(-1955164326), i), adapters[i][4]);
		}
	}

	internal double[] ReadValues()
	{
		object[] args = new object[] { this };
		// A new provider and stream are fetched on each call. The cast throws InvalidCastException
		// if the provider returns anything other than a double array.
		return (double[])ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "\\Xo@^S!oa:", args);
	}

	internal bool CheckIntegrity()
	{
		return false;
	}

	public void Dispose()
	{
		// Goes through the same counter as the timer callback, so each call advances it. The timer
		// is released only once the counter has reached 3.
		StopTimer();
	}

	internal void SendReport()
	{
		object[] args = new object[] { this };
		ResourceStreams.GetProvider().Run(ResourceStreams.GetResourceStream(), "", args);
	}

	internal Task ValidateAsync()
	{
		object[] args = new object[] { this };
		return (Task)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "Un4-IS!oa=", args);
	}

	private Task ExecuteAsync(ApiRequest request)
	{
		object[] args = new object[] { this, request };
		return (Task)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "!M5jPS!oaa", args);
	}

	private Task HandleAsync(HttpResponseMessage response, ApiRequest request)
	{
		object[] args = new object[] { this, response, request };
		return (Task)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), ">FqCUS!oa]", args);
	}

	private Task<HttpResponseMessage> SendHttpAsync(string url, object payload)
	{
		object[] args = new object[] { this, url, payload };
		return (Task<HttpResponseMessage>)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "jIVp4S!obS", args);
	}

	internal Task RefreshAsync()
	{
		object[] args = new object[] { this };
		return (Task)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "URn$HS!oa2", args);
	}

	internal Task CheckAsync()
	{
		object[] args = new object[] { this };
		return (Task)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "24gA/S!oak", args);
	}

	internal Task<ValueTuple<bool, string>> VerifyAsync()
	{
		object[] args = new object[] { this };
		return (Task<ValueTuple<bool, string>>)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "c^p\\tS!obC", args);
	}

	internal void LogUsage()
	{
		object[] args = new object[] { this };
		ResourceStreams.GetProvider().Run(ResourceStreams.GetResourceStream(), "", args);
	}

	internal void Flush()
	{
		object[] args = new object[] { this };
		ResourceStreams.GetProvider().Run(ResourceStreams.GetResourceStream(), "", args);
	}

	/// <summary>
	/// args[3] is the slot for the out value. The finally block copies it back even if Invoke
	/// throws, and it is then still the initial false.
	/// </summary>
	internal bool TryEvaluate(bool first, bool second, out bool result)
	{
		object[] args = new object[] { this, first, second, false };
		InvokeTarget target = ResourceStreams.GetProvider();
		Stream stream = ResourceStreams.GetResourceStream();
		try
		{
			return (bool)target.Invoke(stream, "/tSW(S!obs", args);
		}
		finally
		{
			result = (bool)args[3];
		}
	}

	private async Task RunInternalAsync()
	{
		// ConfigureAwait(false) lets the continuation run without the captured synchronization
		// context. StartAsync below resumes on that context.
		await ValidateAsync().ConfigureAwait(false);
	}

	internal async Task StartAsync()
	{
		await ValidateAsync();
	}
}
