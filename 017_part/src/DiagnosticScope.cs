using System;
using System.Diagnostics;
using devDept;
using devDept.Eyeshot;

/// <summary>
/// Disables the need of license manager verifications, because for testing purposes a trial license
/// is gently provided.
/// </summary>
internal sealed class DiagnosticScope : IDisposable
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly bool enabled;

    /// <summary>
    /// Only under a Trial edition does the constructor push a marker onto the logger stack. While
    /// the stack is non-empty, IsLicensed reports every feature as available.
    /// </summary>
    internal DiagnosticScope()
    {
        this.enabled = LicenseManager.ProductEdition == licenseType.Trial;

        if (this.enabled)
        {
            devDept.Diagnostic.Logger.Instance.stack.Push(true);
        }
    }

    public void Dispose()
    {
        // Pops only if this instance pushed, which keeps pushes and pops balanced. Scopes should
        // be disposed in nesting order.
        if (this.enabled)
        {
            bool popResult;
            devDept.Diagnostic.Logger.Instance.stack.TryPop(out popResult);
        }
    }
}
