namespace MeldeRix;

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper around the native tool branch visitor.
/// </summary>
public class MyManagedToolBranchVisitor : IDisposable
{
    /// <summary>
    /// Owned by this wrapper and disposed together with it.
    /// </summary>
    readonly NativeToolBranchHolder m_visitor;

    /// <summary>
    /// Does nothing.
    /// </summary>
    public void Reset()
    {
    }

    /// <summary>
    /// The destructor of the main class for the MyToolBranchVisitor in c#.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // The native holder is released only on explicit disposal, never from a finalizer.
            m_visitor.Dispose();
        }
    }

    /// <summary>
    /// Releases all resources used by this object.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
