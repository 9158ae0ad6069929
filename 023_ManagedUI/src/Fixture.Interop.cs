/*
 * Wraps a native fixture-settings pointer. GetSettings and op_MemberSelection both read the
 * settings interface stored at the start of that pointer, reset hands the pointer to native code,
 * and Dispose chooses its release path by whether it was called explicitly or from the finalizer.
 */
using Cnc.JobSetup.MachineGroupSetup.Observable;

/// <summary>
/// Holds the native pointer of the fixture display settings.
/// </summary>
public sealed partial class NativeFixtureSettingsRef : System.IDisposable
{
    private unsafe std.NativeFixtureSettings* pPtr;

    public unsafe IFixtureDisplaySettings* GetSettings()
    {
        return *(IFixtureDisplaySettings**)pPtr;
    }

    /// <summary>
    /// Returns the same pointer as GetSettings, read in the same way.
    /// </summary>
    public unsafe IFixtureDisplaySettings* op_MemberSelection()
    {
        return *(IFixtureDisplaySettings**)pPtr;
    }

    public unsafe void reset()
    {
        NativeOperations.resetFixtureSettings(pPtr);
    }

    private void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.ReleaseOnDispose();
        }
        else
        {
            this.ReleaseOnFinalize();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
}
