/*
 * Parses license keys through the same provider pattern as LicenseChecker: inputs go in an object
 * array with a resource stream and a string key, and the result is cast.
 */
using System.IO;

/// <summary>
/// 表示用于激活密钥的包含静态方法的类。
/// </summary>
static class LicenseParser
{
	/// <summary>
	/// 读取许可证密钥。
	/// </summary>
	internal static LicenseInfo ReadLicense(string LicenseKey, out bool IsRoaming)
	{
		object[] args = new object[] { LicenseKey, false };
		InvokeTarget target = ResourceStreams.GetProvider();
		Stream stream = ResourceStreams.GetResourceStream();
		try
		{
			return (LicenseInfo)target.Invoke(stream, "Ln:0-S!obi", args);
		}
		finally
		{
			// Read back in finally, so IsRoaming is set even if Invoke throws. It stays false
			// unless the provider writes that slot.
			IsRoaming = (bool)args[1];
		}
	}

	private static LicenseInfo Decode(string key, string data)
	{
		object[] args = new object[] { key, data };
		return (LicenseInfo)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "9V.fFS!ob^", args);
	}

	private static bool Validate(LicenseInfo info)
	{
		object[] args = new object[] { info };
		return (bool)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "T:VUDS!oba", args);
	}

	private static string Describe(LicenseInfo info)
	{
		object[] args = new object[] { info };
		return (string)ResourceStreams.GetProvider().Invoke(ResourceStreams.GetResourceStream(), "c^p\\tS!obc", args);
	}
}
