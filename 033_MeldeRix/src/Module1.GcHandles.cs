using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using MeldeRix.Util;

internal partial class Module1
{
    /// <summary>
    /// The guard value is ulong.MaxValue / 24, the largest count whose byte size (count * 24) still
    /// fits in a ulong. Any larger count goes to wqe before the multiply can wrap.
    /// </summary>
    internal static unsafe VerifierUtil.mwSetToolParameters* AllocateToolParameters(std.fhh* a, ulong _Count)
    {
        bool flag = _Count > 768614336404564650UL;
        if (flag)
        {
            Module1.wqe();
        }
        // Each element takes 24 bytes, so a count of 200 asks for 4800 bytes.
        ulong num = _Count * 24UL;
        // Requests of 4096 bytes or more go through xls, smaller non-zero ones through @new. A
        // count of zero allocates nothing and returns null, so callers must accept a null block
        // when the count is 0.
        return (VerifierUtil.mwSetToolParameters*)((num >= 4096) ? Module1.xls(num) : ((num != 0) ? Module1.@new(num) : null));
    }

    internal static unsafe std.fhh* CastToHandle(std.fhp* a)
    {
        return (std.fhh*)a;
    }

    internal static unsafe std.fhh* ReturnHandle(std.fhh* _Arg)
    {
        return _Arg;
    }

    internal static unsafe VerifierUtil.mwSetToolParameters* ReturnToolParameters(VerifierUtil.mwSetToolParameters* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyToolParameters(std.fhh* __unnamed000, VerifierUtil.mwSetToolParameters* _Ptr)
    {
        // The first argument is ignored; the block is released only through abmy.
        Module1.abmy((misc.yc*)_Ptr);
    }

    internal static unsafe VerifierUtil.VerificationResult* ReturnResultPointer(VerifierUtil.VerificationResult* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe VerifierUtil.VerificationResult* ReturnResultArgument(VerifierUtil.VerificationResult* _Arg)
    {
        return _Arg;
    }

    internal static unsafe VerifierUtil.VerificationResult* ReturnResultReference(VerifierUtil.VerificationResult* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignVerificationResult(std.fhn* __unnamed000, VerifierUtil.VerificationResult* _Ptr, VerifierUtil.VerificationResult* a)
    {
        Module1.aquw(_Ptr, a);
    }

    internal static unsafe VerifierUtil.mwSetToolParameters* ReturnToolParametersArgument(VerifierUtil.mwSetToolParameters* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.wn* ReturnWnArgument(std.wn* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNearZero(float* val)
    {
        float num = *val;
        // The tolerance is a fixed absolute 1e-6, not scaled to the value's size. Large values
        // therefore only count as near zero when they are essentially exactly 0.
        return Math.Abs(num) <= 1E-06f;
    }

    /// <summary>
    /// Takes the ceiling of v1 after subtracting the tolerance, so values a little above an integer
    /// do not round up to the next one. With prec = 0.001, v1 = 2.0005 gives ceil(1.9995) = 2, not
    /// 3; v1 = 3.2 still gives 4.
    /// </summary>
    internal static unsafe float CeilingWithTolerance(float* v1, float* prec)
    {
        float num = *prec;
        float num2 = (float)Math.Ceiling(*v1 - num);
        // A result within prec of zero is returned as exactly 0. This also turns the -0 that
        // Math.Ceiling gives for inputs in (-1, 0] into +0; for example, v1 = 0.0005 with prec =
        // 0.001 gives ceil(-0.0005) = -0, which is returned as 0.
        return ((Math.Abs(num2 - 0.0) <= (double)num) ? 0f : num2);
    }

    internal static void LogBackupException10(Exception exp)
    {
        // Every LogBackupException variant does the same thing: it writes the extended stack
        // trace, prefixed with "Backup Exception: ", to DebugWin and does not rethrow, so the
        // caller carries on after the failure.
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static unsafe MATH.MathPoint* ReadHandleTarget(std.fjb* a)
    {
        return *(MATH.MathPoint**)a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(fjd* a)
    {
        // The slot holds a GCHandle in IntPtr form, stored as a 64-bit integer. After Free the
        // slot is zeroed; a second call then passes 0 to FromIntPtr, which throws
        // InvalidOperationException instead of freeing a handle twice.
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SpecialName]
    internal static unsafe fjd* CopyGcHandle(fjd* a, fjd* r)
    {
        // The copy allocates a new handle to the same target instead of sharing the source's
        // handle value. Each slot then owns its own handle and must be freed on its own, so
        // freeing one leaves the other valid.
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)r));
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(gchandle.Target));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

#if MELDERIX_LEFT_OUT // MeldeRix.Frame is left out of 020's build (it cannot compile there); nothing calls this
    internal static unsafe fjd* AllocateGcHandle(fjd* a, MeldeRix.Frame t)
    {
        // The new handle is a normal (non-pinned) handle, so it keeps the Frame alive but does not
        // fix it in memory. Any handle already stored in the slot is overwritten without being
        // freed, so the slot must be empty or already released.
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }
#endif

    internal static unsafe MATH.MathPoint* ReadHandleValue(std.fjc* a)
    {
        return *(MATH.MathPoint**)a;
    }

    internal static void LogBackupException23(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException33(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException43(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static float DistanceFromArcCenter(MeldeRix.CNCData fromData, MeldeRix.ArcData arcData)
    {
        MeldeRix.Vectorf center = arcData.Center;
        return (fromData.Position - center).Length;
    }

    internal static float ArcLength(MeldeRix.CNCData fromData, MeldeRix.ArcData arcData)
    {
        MeldeRix.Vectorf center = arcData.Center;
        float length = (fromData.Position - center).Length;
        // Arc length = |sweep in degrees| / 360 * 2 * pi * r, with the radius taken as the
        // distance from the start position to the arc center. The constant is 2 * pi rounded to
        // float precision. A 90 degree sweep at r = 10 gives about 15.708. The sign of the sweep
        // is dropped, so clockwise and counter-clockwise arcs give the same length.
        return (float)(Math.Abs((double)arcData.SweepAngle) * ((double)length * 6.2831854820251465) / 360.0);
    }

    internal static float DistanceBetweenPoints(MeldeRix.CNCData from, MeldeRix.CNCData to)
    {
        MeldeRix.Vectorf position = to.Position;
        return (from.Position - position).Length;
    }

    internal static unsafe float Atan2Safe(float* y, float* x)
    {
        double num;
        // The axis cases are handled before calling atan2f, so inputs within 1e-12 of an axis snap
        // to exact multiples of pi/2. When x is near zero, a y of zero or below gives -pi/2, so
        // the input (0, 0) yields -pi/2 rather than 0.
        if (Math.Abs((double)(*x) - 0.0) <= 1E-12)
        {
            if (*y > 0f)
            {
                num = 1.5707963267948966; // 90 degrees in radians
            }
            else
            {
                num = -1.5707963267948966;
            }
        }
        else if (Math.Abs((double)(*y) - 0.0) <= 1E-12)
        {
            // On the x axis, any x that is not positive, including a negative zero, gives +pi;
            // atan2f is never reached here.
            if (*x > 0f)
            {
                num = 0.0;
            }
            else
            {
                num = 3.141592653589793; // 180 degrees in radians
            }
        }
        else
        {
            // This branch is reached only when neither coordinate is within 1e-12 of zero.
            num = Module1.atan2f(*y, *x);
        }
        return (float)num;
    }

    internal static void LogBackupException53(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException63(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException73(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException83(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException93(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException102(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException11(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException122(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException13(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    /// <summary>
    /// Each ReleaseManagedHandle overload reinterprets its argument as the matching handle slot
    /// type and frees the handle stored at its start. The pairings must stay in step with the
    /// AllocateGcHandle overload used to fill that slot.
    /// </summary>
    internal static unsafe void ReleaseManagedHandle(MeldeRix.fwr* a)
    {
        Module1.ReleaseGcHandle((fxm*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fws* a)
    {
        Module1.ReleaseGcHandle((fxl*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fwt* a)
    {
        Module1.ReleaseGcHandle((fxk*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fwu* a)
    {
        Module1.ReleaseGcHandle((fxj*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fwv* a)
    {
        Module1.ReleaseGcHandle((fxi*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fww* a)
    {
        Module1.ReleaseGcHandle((fxh*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fwx* a)
    {
        Module1.ReleaseGcHandle((fxg*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fwy* a)
    {
        Module1.ReleaseGcHandle((fxf*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fwz* a)
    {
        Module1.ReleaseGcHandle((fxe*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fxa* a)
    {
        Module1.ReleaseGcHandle((fxd*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.fxb* a)
    {
        Module1.ReleaseGcHandle((fxc*)a);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxc* a)
    {
        // Same release pattern as FreeGcHandle: free the handle, then zero the slot so a repeated
        // release throws instead of freeing twice.
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxd* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxe* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxf* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxg* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxh* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxi* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxj* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxk* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxl* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(fxm* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    /// <summary>
    /// Stores a new strong handle in the slot and returns the slot. Whatever value the slot held
    /// before is not freed here.
    /// </summary>
    internal static unsafe fxc* AllocateGcHandle(fxc* a, MeldeRix.fwq.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxd* AllocateGcHandle(fxd* a, MeldeRix.fwp.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxe* AllocateGcHandle(fxe* a, MeldeRix.fwo.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxf* AllocateGcHandle(fxf* a, MeldeRix.fwn.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxg* AllocateGcHandle(fxg* a, MeldeRix.fwm.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxh* AllocateGcHandle(fxh* a, MeldeRix.fwl.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxi* AllocateGcHandle(fxi* a, MeldeRix.fwk.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxj* AllocateGcHandle(fxj* a, MeldeRix.fwj.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxk* AllocateGcHandle(fxk* a, MeldeRix.fwi.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxl* AllocateGcHandle(fxl* a, MeldeRix.fwh.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static unsafe fxm* AllocateGcHandle(fxm* a, MeldeRix.fwg.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    internal static void LogBackupException14(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException15(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException16(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    internal static void LogBackupException17(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }

    /// <summary>
    /// Always reports zero samples; the buffer and size arguments are ignored.
    /// </summary>
    internal static unsafe void ZeroVideoSampleCount(mwVideo.mwVideoCaptureListener* a, byte* __unnamed000, int __unnamed001, int* numSamples)
    {
        *numSamples = 0;
    }

    /// <summary>
    /// Errors reported to this listener are dropped without logging.
    /// </summary>
    internal static unsafe void OnVideoCaptureError(mwVideo.mwVideoCaptureListener* a, mwVideo.mwVideoException* __unnamed000)
    {
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.gck* a)
    {
        Module1.ReleaseGcHandle((gcs*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.gcl* a)
    {
        Module1.ReleaseGcHandle((gcp*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.gcm* a)
    {
        Module1.ReleaseGcHandle((gcr*)a);
    }

    internal static unsafe void ReleaseManagedHandle(MeldeRix.gcn* a)
    {
        Module1.ReleaseGcHandle((gcq*)a);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqual(std.NativeBlock8Part102* a, std.NativeBlock8Part102* _Right)
    {
        // Two positions are equal only when their stored addresses are equal, so comparing
        // positions from different sequences just compares raw addresses.
        return *(long*)a != *(long*)_Right;
    }

    internal static unsafe std.NativeBlock8Part102* AdvancePointer(std.NativeBlock8Part102* a)
    {
        *(long*)a = *(long*)a + 64L;
        return a;
    }

    internal static unsafe misc.mwstring* GetStringPointer(std.NativeBlock8Part102* a)
    {
        // Reads the current element's address without any bounds check. The position must lie
        // before the end position.
        return *(misc.mwstring**)a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(gcp* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(gcq* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(gcr* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseGcHandle(gcs* a)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Free();
        *(long*)a = 0L;
    }

    internal static unsafe std.NativeBlock8Part134* CopyPointerValue(std.NativeRecord77* a, std.NativeBlock8Part134* b)
    {
        *(long*)b = *(long*)a;
        return b;
    }

    internal static unsafe void ClearPointerContainer(std.NativeRecord77* a)
    {
        Module1.aijp(a);
    }

    internal static unsafe std.NativeBlock8Part134* AssignPointerValue(std.NativeBlock8Part134* a, misc.mwstring* A_0, std._Container_base0* A_1)
    {
        *(misc.mwstring**)a = A_0;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqual(std.NativeBlock8Part102* a, std.NativeBlock8Part102* _Right)
    {
        return *(long*)a == *(long*)_Right;
    }

    internal static unsafe std.NativeBlock8Part102* AssignStringPointer(std.NativeBlock8Part102* a, misc.mwstring* _Parg, std._Container_base0* _Pvector)
    {
        *(misc.mwstring**)a = _Parg;
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe gcp* RetargetGcHandle(gcp* a, MeldeRix.gci.Managed t)
    {
        // The existing handle keeps its value and is only pointed at t, so native code that holds
        // the slot value stays valid. The slot must already contain a live handle; a zeroed slot
        // makes FromIntPtr throw.
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Target = t;
        return a;
    }

    internal static unsafe gcp* AllocateGcHandle(gcp* a, MeldeRix.gci.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe gcq* RetargetGcHandle(gcq* a, MeldeRix.gch.Managed t)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Target = t;
        return a;
    }

    internal static unsafe gcq* AllocateGcHandle(gcq* a, MeldeRix.gch.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe gcr* RetargetGcHandle(gcr* a, MeldeRix.gcg.Managed t)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Target = t;
        return a;
    }

    internal static unsafe gcr* AllocateGcHandle(gcr* a, MeldeRix.gcg.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe gcs* RetargetGcHandle(gcs* a, MeldeRix.gcf.Managed t)
    {
        GCHandle gchandle = GCHandle.FromIntPtr(new IntPtr(*(long*)a));
        gchandle.Target = t;
        return a;
    }

    internal static unsafe gcs* AllocateGcHandle(gcs* a, MeldeRix.gcf.Managed t)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(long*)a = intPtr.ToInt64();
        return a;
    }

    /// <summary>
    /// Assignment is a no-op, so the target keeps its previous address.
    /// </summary>
    internal static unsafe void NoOpAssign(std.NativeBlock8Part102* a, std.NativeBlock8Part102* _Right)
    {
    }

    internal static unsafe std.gcw* CastToVectorWrapper(std.NativeRecord77* a)
    {
        return (std.gcw*)a;
    }

    internal static unsafe std.gcw* CastToVectorWrapperAlt(std.gcx* a)
    {
        return (std.gcw*)a;
    }

    internal static unsafe mwVideo.mwVideoSampleRequest* ReturnVideoSampleRequest(mwVideo.mwVideoSampleRequest* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ajz* ReturnValuePointer(std.ajz* _Val)
    {
        return _Val;
    }

    internal static unsafe misc.mwstring* ReturnStringPointer(misc.mwstring* _Ptr)
    {
        return _Ptr;
    }

    internal static void LogBackupException18(Exception exp)
    {
        string extendedStackTrace = ExceptionUtils.GetExtendedStackTrace(exp);
        DebugWin.WriteLine("Backup Exception: " + extendedStackTrace);
    }
}
