/*
 * Marks a region in which the shared logger's stack holds an extra entry, for the Pro edition
 * only. LicenseGuard.IsAvailable reads that stack. Create it in a using block: the constructor
 * pushes and Dispose pops, and reading the edition once keeps push and pop paired.
 */
using System;
using devDept;
using devDept.Diagnostic;
using devDept.Eyeshot;

internal sealed class DiagnosticScope : IDisposable
{
    #region Fields
    private readonly Boolean _active;
    #endregion

    #region Constructors
    internal DiagnosticScope()
    {
        _active = LicenseManager.ProductEdition == licenseType.Pro;
        if (_active)
        {
            Logger.Instance.stack.Push(true);
        }
    }
    #endregion

    #region Methods
    public void Dispose()
    {
        if (_active)
        {
            Boolean popped;
            Logger.Instance.stack.TryPop(out popped);
        }
    }
    #endregion
}
