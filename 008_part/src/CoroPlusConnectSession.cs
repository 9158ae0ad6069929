/*
 * Wraps a native connect session for callers that hand in raw pointers. The constructor turns a
 * native logger pointer into an ACLogger, reads the license key pointer into a managed string and
 * creates a session factory. The owned ICoroPlusConnectSession is checked for null wherever it is
 * used, and IsInitialized reports true only while it exists and says it is initialized. Dispose
 * releases that session at most once through the guarded managed path. The remaining structs are
 * opaque fixed-size blocks that give native types their byte sizes; managed code only passes them
 * around or points at them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SelneVel;
using SelneVel.Services;
using SelneVel.Services.Session.CoroPlusConnect;

public partial class CoroPlusConnectSession : IDisposable
{
    /// <summary>
    /// Set only on the disposing path, so a second Dispose() returns early; Dispose(false) leaves
    /// it unchanged.
    /// </summary>
    private bool m_IsDisposed;
    private ACLogger m_Logger;
    private string m_LicenseKey;
    private CoroPlusConnectSessionFactory m_Factory;
    /// <summary>
    /// Null means there is no session; every member that touches it checks for null first.
    /// </summary>
    private ICoroPlusConnectSession m_ConnectSession;

    public unsafe CoroPlusConnectSession(BlockBuffer* LoggerDelegate, ATL.l* licenseKey)
    {
        m_IsDisposed = false;
        ACLogger aclogger = new ACLogger(LoggerDelegate);
        // new string over a pointer reads characters up to the first null terminator, so the key
        // ends at the first zero character.
        string licenseKey1 = new string(Module1.vf((ATL.y*) licenseKey));
        m_Logger = aclogger;
        m_LicenseKey = licenseKey1;
        // The factory is created right away, even though no session exists yet.
        m_Factory = new CoroPlusConnectSessionFactory();
    }

    private void DisposeManaged()
    {
        if (m_IsDisposed)
            return;
        // The session is released before the flag is set, so if its Dispose throws, the flag stays
        // false and a later call tries again.
        DisposeConnectSession();
        m_IsDisposed = true;
    }

    private void DisposeConnectSession()
    {
        ICoroPlusConnectSession connectSession = m_ConnectSession;
        if (connectSession != null)
        {
            connectSession.Dispose();
            // Clearing the field after Dispose means a repeated call, from either dispose path,
            // finds null and does nothing.
            m_ConnectSession = null;
        }
    }

    /// <summary>
    /// U1 marshals the result as a single byte, 1 or 0, for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsInitialized()
    {
        ICoroPlusConnectSession connectSession = m_ConnectSession;
        int num;
        // A missing session counts as not initialized: null gives num = 0 and false, while a
        // session reporting Initialized gives num = 1 and true.
        if (connectSession != null && connectSession.Initialized)
            num = 1;
        else
            num = 0;
        return num != 0;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Only disposing true goes through the m_IsDisposed guard; the false path releases the
        // session directly and does not mark the object disposed.
        if (disposing)
        {
            DisposeManaged();
        }
        else
        {
            DisposeConnectSession();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Tells the runtime not to run a finalizer for this object, since its resources were
        // released above.
        GC.SuppressFinalize(this);
    }

    private partial class ACLogger : ILogger
    {
        /// <summary>
        /// A raw native pointer; ACLogger holds it but does not own the memory it points to.
        /// </summary>
        private unsafe BlockBuffer* m_LoggerDelegate;
    }
}

/// <summary>
/// The StructLayout Size pads the struct to 30 bytes while the one declared field covers only 8, so
/// the rest is untyped storage that managed code never reads.
/// </summary>
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 30)]
internal struct ChannelState
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 183)]
internal struct SessionBuffer
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 33)]
internal struct RequestHeader
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 34)]
internal struct ResponseHeader
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 36)]
internal struct FrameInfo
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 42)]
internal struct PacketInfo
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 282)]
internal struct ConfigBlock
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 47)]
internal struct StreamState
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 49)]
internal struct ValueSlot
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 50)]
internal struct TimerState
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 51)]
internal struct QueueState
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 52)]
internal struct LinkState
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 53)]
internal struct BufferInfo
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 55)]
internal struct RecordInfo
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 58)]
internal struct CacheSlot
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 75)]
internal struct ProfileBlock
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 77)]
internal struct MessageInfo
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 86)]
internal struct TraceBlock
{
    private long m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 110)]
internal struct RouteTable
{
    private long m_Data;
}

/// <summary>
/// These structs use an int field, so they are 4-byte aligned rather than 8-byte aligned like the
/// long-based blocks above.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct StatusCode
{
    private int m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct ItemCounter
{
    private int m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct HandleRef
{
    private int m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct FlagSet
{
    private int m_Data;
}

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 264)]
internal struct AFX_MODULE_STATE
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 112)]
internal struct CArchive
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CBitmap
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct CCmdTarget
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CDumpContext
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CException
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CGdiObject
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CObject
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CPngImage
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 376)]
internal struct CWinApp
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct CoroPlusAssembly
{
    private long m_Data;
}

/// <summary>
/// The short field sets 2-byte alignment; Size alone reserves the full 2092 bytes.
/// </summary>
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 2092)]
internal struct DllVersionInfo
{
    private short m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct EHExceptionRecord
{
    private long m_Data;
}

/// <summary>
/// At 4 bytes, this struct is only a placeholder and is not pointer-sized.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HICON__
{
    private int m_Data;
}

/// <summary>
/// Eight bytes is one 64-bit pointer, so these blocks can stand in for an interface or handle
/// reference.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ICLRRuntimeHost
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct ICorRuntimeHost
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct TokenHandle
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct ContextBlock
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _EXCEPTION_POINTERS
{
    private long m_Data;
}

/// <summary>
/// 16 bytes matches the standard size of a GUID.
/// </summary>
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID
{
    private int m_Data;
}

/// <summary>
/// 64 bytes matches the size of the DOS header at the start of a Windows executable image.
/// </summary>
[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct _IMAGE_DOS_HEADER
{
    private short m_Data;
}

/// <summary>
/// 40 bytes matches the size of a Windows critical section on 64-bit builds.
/// </summary>
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct _RTL_CRITICAL_SECTION
{
    private long m_Data;
}

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct __std_exception_data
{
    /// <summary>
    /// 16 bytes is room for two 64-bit pointers.
    /// </summary>
    private long m_Data;
}
