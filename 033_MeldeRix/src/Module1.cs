using StdAt = std.at;
using StdAu = std.au;
using StdNu = std.nu;
using StdGa = std.ga;
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security;
using MeldeRix;
using MeldeRix.Util;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System.Xml;
using System.IO;

internal unsafe partial class Module1
{
    /// <summary>
    /// Runs xfu on the object, then passes it with a size of 16 bytes to delete only when bit 0 of
    /// flags is set; no other bit is read. Example: flags 1 or 3 both reach delete, while flags 0
    /// or 2 only run xfu. The same pointer comes back in every case, so the return value does not
    /// signal whether delete ran.
    /// </summary>
    internal static unsafe void* ReleaseOhAndFree(
        misc.oh* obj,
        uint flags)
    {
        {
            // The cleanup call comes before the flag test, so it runs whether or not the memory is
            // handed to delete afterwards.
            xfu(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 16UL);
            }
        }
        return (void*)obj;
    }

    /// <summary>
    /// Same pattern as ReleaseOhAndFree: xml runs on the object first, then delete receives it with
    /// 168 bytes when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseCollisionInfoAndFree(
        cncsim.mwCollisionInfo* obj,
        uint flags)
    {
        {
            xml(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 168UL);
            }
        }
        return (void*)obj;
    }

    /// <summary>
    /// Runs xmm, then passes 128 bytes to delete when bit 0 of flags is set; 128 is also the
    /// element size used by AllocateWitnessPoints and WitnessPointBytes.
    /// </summary>
    internal static unsafe void* ReleaseWitnessPointAndFree(
        cncsim.mwCollisionInfo.mwCollisionWitnessPoint* obj,
        uint flags)
    {
        {
            xmm(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 128UL);
            }
        }
        return (void*)obj;
    }

    /// <summary>
    /// Reads and writes nothing, so a call has no effect on the block.
    /// </summary>
    internal static unsafe void ClearAco(
        std.NativeBlock24Part37* block)
    {
    }

    /// <summary>
    /// Reads and writes nothing, so a call has no effect on the block.
    /// </summary>
    internal static unsafe void ClearAct(
        std.NativeBlock24Part35* block)
    {
    }

    /// <summary>
    /// Dereferences both pointers and returns the first value only when it is strictly greater;
    /// ties and NaN comparisons fall to the second. Example: (2, 2) gives the second 2, (NaN, 3)
    /// gives 3, while (3, NaN) gives NaN.
    /// </summary>
    internal static unsafe double MaxDouble(
        double* v1,
        double* v2)
    {
        double result;
        double first;

        first = *v1;

        {
            double second;

            second = *v2;
            // A comparison involving NaN is false, which is why a NaN in v1 never wins here.
            if ((first>second))
            {
                result = first;
            }
            else
            {
                result = second;
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the second value only when the first is strictly greater, otherwise the first.
    /// Example: (5, 3) gives 3, (2, 2) gives the first, (NaN, 3) gives NaN and (3, NaN) gives 3,
    /// because every comparison with NaN is false.
    /// </summary>
    internal static unsafe double MinDouble(
        double* v1,
        double* v2)
    {
        double result;
        double first;

        first = *v1;

        {
            double second;

            second = *v2;
            if ((first>second))
            {
                result = second;
            }
            else
            {
                result = first;
            }
        }

        return result;
    }

    /// <summary>
    /// Passes the stream, the pointer held in *buffer reinterpreted as a 64-bit integer, the size
    /// pointer and the constant 1 to ainn; nothing is returned, so any result travels through
    /// ainn's side effects.
    /// </summary>
    internal static unsafe void ReadStreamValue(
        misc.mwMemoryIOStream* _Obj,
        void** buffer,
        ulong* size)
    {
        {
            ainn(_Obj, *(long*)(buffer), size, 1);
        }
    }

    /// <summary>
    /// Identity function: returns the argument without reading it.
    /// </summary>
    internal static unsafe MATH.MathPoint* PassThroughHq(
        MATH.MathPoint* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.AbeContainer* PassThroughAbe(
        std.AbeContainer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Reads neither argument, so calling it has no effect.
    /// </summary>
    internal static unsafe void ResetAbe(
        std.AbeContainer* allocator,
        cadcam.EdgeElement* _Ptr)
    {
    }

    /// <summary>
    /// Unlike the other release routines, no cleanup call runs first: with bit 0 of flags set the
    /// 36-byte object goes straight to delete; otherwise the object is left untouched.
    /// </summary>
    internal static unsafe void* ReleaseZqAndFree(
        cadcam.EdgeElement* obj,
        uint flags)
    {
        {
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 36UL);
            }
        }
        return (void*)obj;
    }

    /// <summary>
    /// Reinterprets the address without offset or check, so the result addresses the same bytes as
    /// the input; the same holds for each Cast method below.
    /// </summary>
    internal static unsafe cncsim.mwCollisionInfo.PenetrationDepth* CastPkToPenetrationDepth(
        mwstd.PkHandle* value)
    {
        return (cncsim.mwCollisionInfo.PenetrationDepth*)(((void**)value));
    }

    internal static unsafe std.UpContainer* CastPjToUp(
        std.NativeRecord55* value)
    {
        return (std.UpContainer*)(((void**)value));
    }

    internal static unsafe cncsim.mwCollisionInfo.PenetrationDepth* CastPkToPenetrationDepthAlt(
        mwstd.PkHandle* value)
    {
        return (cncsim.mwCollisionInfo.PenetrationDepth*)(((void**)value));
    }

    internal static unsafe std.WeContainer* CastPlToWe(
        std.PlContainer* value)
    {
        return (std.WeContainer*)(((void**)value));
    }

    internal static unsafe std.UpContainer* CastWcToUp(
        std.WcContainer* value)
    {
        return (std.UpContainer*)(((void**)value));
    }

    internal static unsafe void* CastPkToVoid(
        mwstd.PkHandle* value)
    {
        return (void*)(((void**)value));
    }

    internal static unsafe std.WeContainer* CastXhToWe(
        std.XhContainer* value)
    {
        return (std.WeContainer*)(((void**)value));
    }

    internal static unsafe cncsim.mwCollisionInfo* PassThroughCollisionInfo(
        cncsim.mwCollisionInfo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is not read; xoa receives the destination first and the source
    /// second.
    /// </summary>
    internal static unsafe void AssignCollisionInfo(
        std.UnContainer* allocator,
        cncsim.mwCollisionInfo* _Ptr,
        cncsim.mwCollisionInfo* source)
    {
        xoa(_Ptr, source);
    }

    internal static unsafe MATH.MathPoint* PassThroughHqArg(
        MATH.MathPoint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cadcam.HgPoint* PassThroughHg(
        cadcam.HgPoint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe cadcam.EdgeElement* PassThroughZq(
        cadcam.EdgeElement* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is not read; xkh receives the destination first and the source
    /// second.
    /// </summary>
    internal static unsafe void AssignZq(
        std.AbeContainer* allocator,
        cadcam.EdgeElement* _Ptr,
        cadcam.EdgeElement* source)
    {
        xkh(_Ptr, source);
    }

    /// <summary>
    /// Reads the first 8 bytes as an integer and skips wzl when it is zero, so an empty slot is a
    /// safe no-op. The slot is not cleared afterwards, so a second call passes the same value to
    /// wzl again.
    /// </summary>
    internal static unsafe void FreeAdpBuffer(
        std.adp* buffer)
    {
        {
            ulong _Lo;

            _Lo = (ulong)(*(long*)(buffer));
            if (_Lo!=0)
            {
                wzl(_Lo);
            }
        }
    }

    /// <summary>
    /// Same as FreeAdpBuffer but releases through wzh; a zero value skips the call and the slot is
    /// left as it was.
    /// </summary>
    internal static unsafe void FreeAdqBuffer(
        std.adq* buffer)
    {
        {
            ulong _Hi;

            _Hi = (ulong)(*(long*)(buffer));
            if (_Hi!=0)
            {
                wzh(_Hi);
            }
        }
    }

    /// <summary>
    /// Returns the first argument; the second is never read.
    /// </summary>
    internal static unsafe std.UpContainer* ReturnUpArg(
        std.UpContainer* container,
        std.UpContainer* _Al)
    {
        return container;
    }

    internal static unsafe std.WeContainer* ReturnWeArg(
        std.WeContainer* container,
        std.WeContainer* _Al)
    {
        return container;
    }

    /// <summary>
    /// Allocates room for _Count elements of 128 bytes; the allocator argument is not read.
    /// </summary>
    internal static unsafe cncsim.mwCollisionInfo.mwCollisionWitnessPoint* AllocateWitnessPoints(
        std.UpContainer* allocator,
        ulong _Count)
    {
        {
            ulong _Ptrdiff_1;
            void* ret;

            ret = default;
            // This limit is the largest count whose byte size fits in 64 bits: 144115188075855871
            // × 128 = 18446744073709551488, just under 2^64, so any larger count would wrap the
            // multiplication and is sent to wqe instead.
            if (_Count<=144115188075855871U)
            {

            }
            else
            {
                wqe();
            }

            // The byte size is computed only after the count check, which is what keeps this
            // product in range.
            _Ptrdiff_1 = _Count*128;
            // Requests of 4096 bytes or more go to xls and smaller nonzero ones to @new. Example:
            // 32 elements is 4096 bytes and uses xls; 31 elements is 3968 bytes and uses @new.
            if (_Ptrdiff_1>=4096)
            {
                ret = xls(_Ptrdiff_1);
            }
            else if (_Ptrdiff_1!=0)
            {
                ret = @new(_Ptrdiff_1);
            }
            else
            {
                // A zero count returns null without any allocation, so null is a valid result for
                // an empty request.
                ret = null;
            }

            return (cncsim.mwCollisionInfo.mwCollisionWitnessPoint*)(ret);
        }
    }

    internal static unsafe ulong* AllocateUlongs(
        std.WeContainer* allocator,
        ulong _Count)
    {
        {
            ulong _Ptrdiff_1;
            void* ret;

            ret = default;
            if (_Count<=2305843009213693951U)
            {

            }
            else
            {
                wqe();
            }

            _Ptrdiff_1 = _Count*8;
            if (_Ptrdiff_1>=4096)
            {
                ret = xls(_Ptrdiff_1);
            }
            else if (_Ptrdiff_1!=0)
            {
                ret = @new(_Ptrdiff_1);
            }
            else
            {
                ret = null;
            }

            return (ulong*)(ret);
        }
    }

    /// <summary>
    /// Forwards the source range, the destination and the allocator, reinterpreted as UpContainer,
    /// to xou and returns its result unchanged.
    /// </summary>
    internal static unsafe cncsim.mwCollisionInfo.mwCollisionWitnessPoint* CopyWitnessPoints(
        std.NativeRecord55* allocator,
        cncsim.mwCollisionInfo.mwCollisionWitnessPoint* _First,
        cncsim.mwCollisionInfo.mwCollisionWitnessPoint* _Last,
        cncsim.mwCollisionInfo.mwCollisionWitnessPoint* _Dest)
    {
        return xou(_First, _Last, _Dest, (std.UpContainer*)(allocator));
    }

    /// <summary>
    /// Computes the byte size of _Count 128-byte elements under the same overflow limit as
    /// AllocateWitnessPoints, without allocating. Example: 3 elements give 384.
    /// </summary>
    internal static ulong WitnessPointBytes(
        ulong _Count)
    {
        {
            ulong _Ptrdiff;

            if (_Count<=144115188075855871U)
            {

            }
            else
            {
                wqe();
            }

            _Ptrdiff = _Count*128;
            return (ulong)(_Ptrdiff);
        }
    }

    internal static unsafe ulong* PassThroughUlongPtr(
        ulong* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Dereferences the iterator once, returning the element pointer it holds.
    /// </summary>
    internal static unsafe cncsim.mwCollisionInfo.mwCollisionWitnessPoint* ReadWitnessIterator(
        cncsim.mwCollisionInfo.mwCollisionWitnessPoint** _It)
    {
        return *_It;
    }

    internal static unsafe std.WeContainer* PassThroughWe(
        std.WeContainer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* ReadUlongIterator(
        ulong** _It)
    {
        return *_It;
    }

    internal static unsafe cncsim.mwCollisionInfo.mwCollisionWitnessPoint* PassThroughWitnessPoint(
        cncsim.mwCollisionInfo.mwCollisionWitnessPoint* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator argument is not read; xpf receives the destination first and the source
    /// second.
    /// </summary>
    internal static unsafe void AssignWitnessPoint(
        std.UpContainer* allocator,
        cncsim.mwCollisionInfo.mwCollisionWitnessPoint* _Ptr,
        cncsim.mwCollisionInfo.mwCollisionWitnessPoint* source)
    {
        xpf(_Ptr, source);
    }

    /// <summary>
    /// Allocates nothing: it returns the supplied address, ignoring size and tag, so the caller
    /// owns and must size the storage. The other PlacementNew overloads differ only in the tag
    /// type.
    /// </summary>
    internal static unsafe void* PlacementNew(
        ulong size,
        void* _Where,
        StdAt.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Does nothing; storage given to PlacementNew stays with whoever supplied it.
    /// </summary>
    internal static unsafe void delete(
        void* pointer,
        void* where,
        StdAt.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Builds the extended stack trace through ExceptionUtils, prefixes it with "Backup Exception:
    /// " and writes one line to DebugWin; LogBackupException24, LogBackupException34 and
    /// LogExceptionStackTrace produce the same text.
    /// </summary>
    internal static void LogBackupException110(
        Exception exp)
    {

        {
            String mEssAge;

            mEssAge = ExceptionUtils.GetExtendedStackTrace(exp);
            DebugWin.WriteLine((("Backup Exception: " + mEssAge)));
        }
    }

    internal static unsafe void* PlacementNew(
        ulong size,
        void* _Where,
        StdAu.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(
        void* pointer,
        void* where,
        StdAu.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupException24(
        Exception exp)
    {

        {
            String mEssAge;

            mEssAge = ExceptionUtils.GetExtendedStackTrace(exp);
            DebugWin.WriteLine((("Backup Exception: " + mEssAge)));
        }
    }

    internal static unsafe void* PlacementNew(
        ulong size,
        void* _Where,
        StdNu.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(
        void* pointer,
        void* where,
        StdNu.__clr_placement_new_t tag)
    {
    }

    internal static void LogBackupException34(
        Exception exp)
    {

        {
            String mEssAge;

            mEssAge = ExceptionUtils.GetExtendedStackTrace(exp);
            DebugWin.WriteLine((("Backup Exception: " + mEssAge)));
        }
    }

    /// <summary>
    /// Overloads are chosen by the static pointer type of the tool, but none of the VisitTool
    /// bodies reads the visitor or the tool, so each call has no effect.
    /// </summary>
    internal static unsafe void VisitTool(
        cadcam.mwToolBranchVisitor* visitor,
        cadcam.mwTool* tool)
    {
    }

    internal static unsafe void VisitTool(
        cadcam.mwToolBranchVisitor* visitor,
        cadcam.mwRevolvedTool* tool)
    {
    }

    internal static unsafe void VisitTool(
        cadcam.mwToolBranchVisitor* visitor,
        cadcam.mwExtrudedTool* tool)
    {
    }

    internal static unsafe void VisitTool(
        cadcam.mwToolBranchVisitor* visitor,
        cadcam.mwWireTool* tool)
    {
    }

    internal static unsafe void VisitTool(
        cadcam.mwToolBranchVisitor* visitor,
        cadcam.mwSawingTool* tool)
    {
    }

    internal static unsafe void VisitTool(
        cadcam.mwToolBranchVisitor* visitor,
        cadcam.mwGenericTool* tool)
    {
    }

    /// <summary>
    /// Empty body; the visitor is not read.
    /// </summary>
    internal static unsafe void VisitToolBase(
        cadcam.mwToolBranchVisitor* visitor)
    {
    }

    /// <summary>
    /// Reinterprets the derived visitor address as cadcam.mwToolBranchVisitor without adjusting it
    /// and passes it to aint.
    /// </summary>
    internal static unsafe void AcceptToolVisitor(
        MeldeRix.MyToolBranchVisitor* visitor)
    {
        aint((cadcam.mwToolBranchVisitor*)(visitor));
    }

    /// <summary>
    /// Runs xqg, then hands the 16-byte object to delete when bit 0 of flags is set; the pointer is
    /// returned either way.
    /// </summary>
    internal static unsafe void* ReleaseAmtAndFree(
        misc.amt* obj,
        uint flags)
    {
        {
            xqg(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 16UL);
            }
        }
        return (void*)obj;
    }

    /// <summary>
    /// Reads the first 8 bytes of the holder as a cadcam.mwTool pointer.
    /// </summary>
    internal static unsafe cadcam.mwTool* ReadToolPointer(
        std.amu* holder)
    {
        return *(cadcam.mwTool**)(holder);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandle(
        NativeSizedStruct* handle)
    {

        {
            IntPtr _Pval;
            GCHandle gch;

            // The slot stores a GCHandle as a 64-bit integer; converting a zero value throws
            // InvalidOperationException, so the slot must hold a live handle.
            _Pval = new IntPtr((*(long*)(handle)));
            gch = (GCHandle)(_Pval);
            // After Free the slot is set to zero, so a second call on the same slot throws from
            // the conversion instead of freeing the handle twice.
            gch.Free();
            *(long*)(handle) = 0L;
        }
    }

    /// <summary>
    /// Allocates a second, independent handle to the source's target and writes it into the
    /// destination slot; the source is unchanged. The earlier destination value is overwritten
    /// without being freed, and both slots then need their own FreeGcHandle call.
    /// </summary>
    [SpecialName]
    internal static unsafe NativeSizedStruct* CopyToolHandle(
        NativeSizedStruct* handle,
        NativeSizedStruct* source)
    {

        {
            IntPtr _Pval;
            IntPtr _Pval_1;
            GCHandle gch;

            _Pval = new IntPtr((*(long*)(source)));
            gch = (GCHandle)(_Pval);
            // GCHandle.Alloc with one argument creates a Normal handle, which keeps the target
            // reachable until the handle is freed.
            _Pval_1 = (IntPtr)(GCHandle.Alloc(gch.Target));
            *(long*)(handle) = _Pval_1.ToInt64();
            return handle;
        }
    }

    /// <summary>
    /// Allocates a Normal GCHandle for t and stores it as a 64-bit integer in the slot; t stays
    /// reachable until FreeGcHandle releases that slot.
    /// </summary>
    internal static unsafe NativeSizedStruct* InitToolHandle(
        NativeSizedStruct* handle,
        MeldeRix.Tool t)
    {

        {
            IntPtr toolHandle;

            toolHandle = (IntPtr)(GCHandle.Alloc(t));
            *(long*)(handle) = toolHandle.ToInt64();
            return handle;
        }
    }

    /// <summary>
    /// Reads the first 8 bytes of the holder as a cadcam.mwTool pointer, exactly like
    /// ReadToolPointer.
    /// </summary>
    internal static unsafe cadcam.mwTool* ReadToolPointerAmv(
        std.amv* holder)
    {
        return *(cadcam.mwTool**)(holder);
    }

    internal static unsafe void* PlacementNew(
        ulong size,
        void* _Where,
        StdGa.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void delete(
        void* pointer,
        void* where,
        StdGa.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Widening to double and narrowing back is exact for any float, so this returns |x| unchanged
    /// in precision. Example: -2.5f gives 2.5f, and NaN stays NaN.
    /// </summary>
    internal static float fabsf(
        float _X)
    {
        return (float)(Math.Abs((double)(_X)));
    }

    /// <summary>
    /// Same computation as fabsf.
    /// </summary>
    internal static float AbsoluteValue(
        float _Xx)
    {
        return (float)(Math.Abs((double)(_Xx)));
    }

    internal static unsafe std.SharedHandle* PassThroughMu(
        std.SharedHandle* handle)
    {
        return handle;
    }

    /// <summary>
    /// Reinterprets both strings as MwIterator and returns xxp's integer result unchanged.
    /// </summary>
    internal static unsafe int CompareMwStrings(
        misc.mwstring* text,
        misc.mwstring* str)
    {
        return xxp((std.MwIterator*)(text), (std.MwIterator*)(str));
    }

    /// <summary>
    /// True only when xxp returns 0; the byte conversions just turn that comparison into a bool.
    /// </summary>
    internal static unsafe bool MwStringsEqual(
        misc.mwstring* first,
        misc.mwstring* second)
    {
        return ((byte)((byte)((xxp((std.MwIterator*)(first), (std.MwIterator*)(second))==0)?1:0))!=0?true:false);
    }

    internal static void LogExceptionStackTrace(
        Exception exp)
    {

        {
            String mEssAge;

            mEssAge = ExceptionUtils.GetExtendedStackTrace(exp);
            DebugWin.WriteLine((("Backup Exception: " + mEssAge)));
        }
    }

    /// <summary>
    /// Compares the raw enum value; the IsNodeType predicates below test other fixed values the
    /// same way.
    /// </summary>
    internal static bool IsNodeTypeSix(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)6;
    }

    internal static bool IsNodeTypeOne(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)1;
    }

    internal static bool IsNodeTypeZero(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)0;
    }

    internal static bool IsNodeTypeTwenty(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)20;
    }

    /// <summary>
    /// True for the raw values 0, 1 and 20 only; for example 2 gives false.
    /// </summary>
    internal static bool IsNodeTypeZeroOneOrTwenty(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)0
            || nodeType==(cncsim.mwNodeType)1
            || nodeType==(cncsim.mwNodeType)20;
    }

    internal static bool IsNodeTypeFour(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)4;
    }

    internal static bool IsNodeTypeThirteen(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)13;
    }

    internal static bool IsNodeTypeFourteen(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)14;
    }

    internal static bool IsNodeTypeFifteen(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)15;
    }

    internal static bool IsNodeTypeSixteen(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)16;
    }

    /// <summary>
    /// Despite the name, returns true exactly when the value is 5, 15 or 16.
    /// </summary>
    internal static bool IsNotFiveFifteenSixteen(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)5
            || nodeType==(cncsim.mwNodeType)15
            || nodeType==(cncsim.mwNodeType)16;
    }

    /// <summary>
    /// Despite the name, returns true exactly when the value is 3, 13 or 14.
    /// </summary>
    internal static bool IsNotThreeThirteenFourteen(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)3
            || nodeType==(cncsim.mwNodeType)13
            || nodeType==(cncsim.mwNodeType)14;
    }

    internal static bool IsNodeTypeSeventeen(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)17;
    }

    /// <summary>
    /// True for the union 3, 4, 5, 13, 14, 15, 16 and 17. Example: 13 is true through
    /// IsNotThreeThirteenFourteen, while 6 is false because no branch matches it.
    /// </summary>
    internal static bool IsNodeTypeFourOrSeventeen(
        cncsim.mwNodeType nodeType)
    {
        return nodeType==(cncsim.mwNodeType)4
            || IsNotFiveFifteenSixteen(nodeType)
            || IsNotThreeThirteenFourteen(nodeType)
            || nodeType==(cncsim.mwNodeType)17;
    }

    /// <summary>
    /// Ignores the node type and returns true for any value.
    /// </summary>
    internal static bool AlwaysTrue(
        cncsim.mwNodeType nodeType)
    {
        return true;
    }

    /// <summary>
    /// Identity function: returns the argument without reading it.
    /// </summary>
    internal static unsafe misc.mwNullOpt* PassThroughNullOpt(
        misc.mwNullOpt* value)
    {
        return value;
    }

    /// <summary>
    /// Creates the attribute through the element's OwnerDocument so it belongs to the same
    /// document, sets its value and appends it; appending a name that is already present replaces
    /// the old attribute rather than adding a duplicate.
    /// </summary>
    internal static void SetXmlAttribute(
        string attrName,
        string attrValue,
        XmlElement element)
    {

        {
            XmlAttribute attr;

            attr = element.OwnerDocument.CreateAttribute(attrName);
            attr.Value = attrValue;
            element.Attributes.Append(attr);
        }
    }

    /// <summary>
    /// StreamWriter creates the file or truncates an existing one before xto writes through it.
    /// </summary>
    internal static unsafe void SaveEngineToFile(
        cncsim.mwEngine* engine,
        string filename)
    {

        {
            TextWriter writer;

            writer = new StreamWriter(filename);
            try
            {
                xto(engine, writer);
            }
            finally
            {
                // Disposing in finally flushes and closes the file even if xto throws, so the file
                // is released but may hold partial output.
                writer.Dispose();
            }
        }
    }

    /// <summary>
    /// Visible gives (true, 1) and Hidden gives (false, 0). Transparent copies transparentAlpha
    /// unchanged, without clamping: Transparent with 0.3 gives (true, 0.3). Any other value throws
    /// ArgumentException before either output is written.
    /// </summary>
    internal static unsafe void ApplyComponentVisibility(
        MeldeRix.Util.ComponentVisibility visibility,
        float transparentAlpha,
        bool* isVisible,
        float* alpha)
    {
        switch (visibility)
        {
            case MeldeRix.Util.ComponentVisibility.Visible:
                *isVisible = true;
                *alpha = 1F;
                break;
            case MeldeRix.Util.ComponentVisibility.Hidden:
                *isVisible = false;
                *alpha = 0F;
                break;
            case MeldeRix.Util.ComponentVisibility.Transparent:
                *isVisible = true;
                *alpha = transparentAlpha;
                break;
            default:
                throw new ArgumentException("visibility");
        }
    }

    /// <summary>
    /// Passes the same address twice, once as NativeBlock16Part08 and once as aqk, to yet.
    /// </summary>
    internal static unsafe void YetApcState(
        std.apc* state)
    {
        yet((std.NativeBlock16Part08*)(state), (std.aqk*)(state));
    }

    /// <summary>
    /// Reinterprets the record as mwSimulationOptions for aipb; the two Alt variants make the same
    /// call from other declared types.
    /// </summary>
    internal static unsafe void ApplySimulationOptions(
        std.NativeRecord05* options)
    {
        aipb((cncsim.mwSimulationOptions*)(options));
    }

    /// <summary>
    /// Reinterprets the record as NativeRecord60 for xza, the same call ClearApn makes.
    /// </summary>
    internal static unsafe void ClearApnState(
        std.NativeRecord07* state)
    {
        xza((std.NativeRecord60*)(state));
    }

    /// <summary>
    /// Reinterprets the record as NativeEngineListener for ybf.
    /// </summary>
    internal static unsafe void ApplyMiscApo(
        std.NativeRecord06* listener)
    {
        ybf((misc.NativeEngineListener*)(listener));
    }

    internal static unsafe void ApplySimulationOptionsAlt(
        std.NativeRecord08* options)
    {
        aipb((cncsim.mwSimulationOptions*)(options));
    }

    internal static unsafe void ClearApnStateAlt(
        std.NativeRecord14* state)
    {
        xza((std.NativeRecord60*)(state));
    }

    internal static unsafe void ApplyMiscApoAlt(
        std.NativeRecord13* listener)
    {
        ybf((misc.NativeEngineListener*)(listener));
    }

    internal static unsafe void ApplySimulationOptionsAltTwo(
        std.NativeBlock136Part14* options)
    {
        aipb((cncsim.mwSimulationOptions*)(options));
    }

    internal static unsafe void ClearApnStateAltTwo(
        std.NativeBlock24Part20* state)
    {
        xza((std.NativeRecord60*)(state));
    }

    internal static unsafe void ApplyMiscApoAltTwo(
        std.NativeBlock16Part19* listener)
    {
        ybf((misc.NativeEngineListener*)(listener));
    }

    /// <summary>
    /// Stores the spindles pointer in the first 8 bytes of the guard, leaving any other bytes
    /// untouched, and returns the guard.
    /// </summary>
    internal static unsafe MeldeRix.ee.__l2.aol* InitScopedDisableSpindlesAol(
        MeldeRix.ee.__l2.aol* guard,
        MeldeRix.ScopedDisableSpindles* spindles)
    {
        *(MeldeRix.ScopedDisableSpindles**)(guard) = spindles;
        return guard;
    }

    /// <summary>
    /// Same as the aol variant: the spindles pointer goes into the first 8 bytes of the guard.
    /// </summary>
    internal static unsafe MeldeRix.eg.__l2.aom* InitScopedDisableSpindlesAom(
        MeldeRix.eg.__l2.aom* guard,
        MeldeRix.ScopedDisableSpindles* spindles)
    {
        *(MeldeRix.ScopedDisableSpindles**)(guard) = spindles;
        return guard;
    }

    /// <summary>
    /// Forwards to xxx with no other work.
    /// </summary>
    internal static unsafe void ClearApq(
        std.NativeRecord68* container)
    {
        xxx(container);
    }

    internal static unsafe void ClearApr(
        std.NativeRecord64* container)
    {
        xxy(container);
    }

    /// <summary>
    /// Reads the first 8 bytes of the holder as a mwMachineGeometryNode pointer.
    /// </summary>
    internal static unsafe cncsim.mwMachineGeometryNode* ReadMachineGeometryNode(
        std.NativeRecord58* holder)
    {
        return *(cncsim.mwMachineGeometryNode**)(holder);
    }

    internal static unsafe void ClearAps(
        std.NativeRecord58* container)
    {
        xxz(container);
    }

    /// <summary>
    /// Adds _Pos × 8 to the base pointer held in the first 8 bytes, with no bounds check. Example:
    /// base 0x2000 and _Pos 5 give 0x2028.
    /// </summary>
    internal static unsafe std.app* IndexApd(
        std.NativeRange24* range,
        ulong _Pos)
    {
        return (std.app*)((long)(_Pos*8)+*(long*)(range));
    }

    /// <summary>
    /// Forwards to xvw with no other work.
    /// </summary>
    internal static unsafe void AssignApd(
        std.NativeRange24* range,
        std.app* _Val)
    {
        xvw(range, _Val);
    }

    internal static unsafe void ClearApd(
        std.NativeRange24* range)
    {
        xyd(range);
    }

    internal static unsafe void YetAptState(
        std.apt* state)
    {
        yet((std.NativeBlock16Part08*)(state), (std.aqk*)(state));
    }

    internal static unsafe void AssignApu(
        std.NativeRecord82* container,
        std.apv* _Val)
    {
        xwf(container, _Val);
    }

    internal static unsafe void ClearApu(
        std.NativeRecord82* container)
    {
        xyp(container);
    }

    /// <summary>
    /// Compares only the first 8 bytes of each iterator, the current element address.
    /// </summary>
    internal static unsafe bool ApwNotEqual(
        std.NativeBlock8Part93* iterator,
        std.NativeBlock8Part93* _Right)
    {
        return ((byte)((byte)((!((*(long*)(iterator)==*(long*)(_Right))))?1:0))!=0?true:false);
    }

    /// <summary>
    /// Each step moves 80 bytes, so a walk from begin ends only when the end address differs from
    /// begin by a multiple of 80; otherwise ApwNotEqual never turns false.
    /// </summary>
    internal static unsafe std.NativeBlock8Part93* AdvanceApw(
        std.NativeBlock8Part93* iterator)
    {
        *(long*)(iterator) = *(long*)(iterator)+80;
        return iterator;
    }

    /// <summary>
    /// Reads the iterator's current address as a mwNodePair pointer.
    /// </summary>
    internal static unsafe cncsim.mwNodePair* ReadNodePairApw(
        std.NativeBlock8Part93* iterator)
    {
        return *(cncsim.mwNodePair**)(iterator);
    }

    /// <summary>
    /// Compares only the first 8 bytes of each iterator.
    /// </summary>
    internal static unsafe bool AqbNotEqual(
        std.NativeBlock8Part92* iterator,
        std.NativeBlock8Part92* _Right)
    {
        return ((byte)((byte)((!((*(long*)(iterator)==*(long*)(_Right))))?1:0))!=0?true:false);
    }

    /// <summary>
    /// Each step moves 32 bytes, so begin and end must differ by a multiple of 32 for AqbNotEqual
    /// to end a loop.
    /// </summary>
    internal static unsafe std.NativeBlock8Part92* AdvanceAqb(
        std.NativeBlock8Part92* iterator)
    {
        *(long*)(iterator) = *(long*)(iterator)+32;
        return iterator;
    }

    internal static unsafe cncsim.mwMachineItemNode* ReadMachineItemAqb(
        std.NativeBlock8Part92* iterator)
    {
        return *(cncsim.mwMachineItemNode**)(iterator);
    }

    internal static unsafe void ClearAqc(
        std.NativeRecord80* container)
    {
        xyy(container);
    }

    /// <summary>
    /// Reads the first 8 bytes of the container as a mwNodePair pointer; ReadNodePairApnAlt is
    /// identical.
    /// </summary>
    internal static unsafe cncsim.mwNodePair* ReadNodePairApn(
        std.NativeRecord60* container)
    {
        return *(cncsim.mwNodePair**)(container);
    }

    internal static unsafe cncsim.mwNodePair* ReadNodePairApnAlt(
        std.NativeRecord60* container)
    {
        return *(cncsim.mwNodePair**)(container);
    }

    /// <summary>
    /// Copies the container's first 8 bytes into the iterator, so it starts at the element that
    /// slot points to.
    /// </summary>
    internal static unsafe std.NativeBlock8Part126* CopyApnToAqd(
        std.NativeRecord60* container,
        std.NativeBlock8Part126* iterator)
    {
        *(long*)(iterator) = *(long*)(container);
        return iterator;
    }

    internal static unsafe void ClearApn(
        std.NativeRecord60* container)
    {
        xza(container);
    }

    /// <summary>
    /// Reads the GCHandle stored in the slot and casts its Target. A Target of another type throws
    /// InvalidCastException, a null Target returns null, and the handle is not freed, so the slot
    /// keeps ownership.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe MeldeRix.IOperationList<MeldeRix.IOperation<MeldeRix.IMove>, MeldeRix.IMove> GetOperationList(
        GcHandlePointer* handle)
    {

        {
            IntPtr pv;
            GCHandle gch;

            pv = new IntPtr((*(long*)(handle)));
            gch = (GCHandle)(pv);
            return ((MeldeRix.IOperationList<MeldeRix.IOperation<MeldeRix.IMove>, MeldeRix.IMove>)(gch.Target));
        }
    }

    /// <summary>
    /// Identical to GetOperationList.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe MeldeRix.IOperationList<MeldeRix.IOperation<MeldeRix.IMove>, MeldeRix.IMove> GetOperationListAlt(
        GcHandlePointer* handle)
    {

        {
            IntPtr pv;
            GCHandle gch;

            pv = new IntPtr((*(long*)(handle)));
            gch = (GCHandle)(pv);
            return ((MeldeRix.IOperationList<MeldeRix.IOperation<MeldeRix.IMove>, MeldeRix.IMove>)(gch.Target));
        }
    }

    /// <summary>
    /// Same handle read as GetOperationList, cast to ISimStreamParameterAdapter; the handle stays
    /// allocated.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe MeldeRix.ISimStreamParameterAdapter GetSimStreamParameterAdapter(
        GcHandleBox* handle)
    {

        {
            IntPtr pv;
            GCHandle gch;

            pv = new IntPtr((*(long*)(handle)));
            gch = (GCHandle)(pv);
            return ((MeldeRix.ISimStreamParameterAdapter)(gch.Target));
        }
    }

    /// <summary>
    /// Reads the first 8 bytes of the container as a mwMachineItemNode pointer.
    /// </summary>
    internal static unsafe cncsim.mwMachineItemNode* ReadMachineItemPn(
        std.NativeRecord59* container)
    {
        return *(cncsim.mwMachineItemNode**)(container);
    }

    /// <summary>
    /// Copies the container's first 8 bytes into the iterator; the overload below does the same for
    /// another iterator type.
    /// </summary>
    internal static unsafe std.NativeBlock8Part92* CopyPnIterator(
        std.NativeRecord59* container,
        std.NativeBlock8Part92* iterator)
    {
        *(long*)(iterator) = *(long*)(container);
        return iterator;
    }

    internal static unsafe std.NativeBlock8Part125* CopyPnIterator(
        std.NativeRecord59* container,
        std.NativeBlock8Part125* iterator)
    {
        *(long*)(iterator) = *(long*)(container);
        return iterator;
    }

    /// <summary>
    /// Forwards to xxl with no other work.
    /// </summary>
    internal static unsafe void AssignPnMachineItem(
        std.NativeRecord59* container,
        cncsim.mwMachineItemNode* _Val)
    {
        xxl(container, _Val);
    }

    internal static unsafe void ClearPn(
        std.NativeRecord59* container)
    {
        xzf(container);
    }

    /// <summary>
    /// Runs ybt, then hands the 16-byte object to delete when bit 0 of flags is set; the routines
    /// below follow the same pattern with ych, ycc, yby and ybh.
    /// </summary>
    internal static unsafe void* ReleaseOkAndFree(
        misc.aok* obj,
        uint flags)
    {
        {
            ybt(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 16UL);
            }
        }
        return (void*)obj;
    }

    /// <summary>
    /// Stores the node pair pointer in the iterator; the container argument is not read.
    /// </summary>
    internal static unsafe std.NativeBlock8Part126* InitAqdFromNodePair(
        std.NativeBlock8Part126* iterator,
        cncsim.mwNodePair* nodePair,
        std._Container_base0* container)
    {
        *(cncsim.mwNodePair**)(iterator) = nodePair;
        return iterator;
    }

    internal static unsafe void* ReleaseOjAndFree(
        misc.aoj* obj,
        uint flags)
    {
        {
            ych(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 16UL);
            }
        }
        return (void*)obj;
    }

    internal static unsafe void* ReleaseOiAndFree(
        misc.aoi* obj,
        uint flags)
    {
        {
            ycc(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 16UL);
            }
        }
        return (void*)obj;
    }

    internal static unsafe void* ReleaseOhAndFreeAlt(
        misc.aoh* obj,
        uint flags)
    {
        {
            yby(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 16UL);
            }
        }
        return (void*)obj;
    }

    internal static unsafe void* ReleaseOgAndFree(
        misc.NativeBlock16* obj,
        uint flags)
    {
        {
            ybh(obj);
            if ((flags & 1)!=0)
            {
                delete((void*)(obj), 16UL);
            }
        }
        return (void*)obj;
    }

    /// <summary>
    /// Stores the machine item pointer in the iterator; the container argument is not read.
    /// </summary>
    internal static unsafe std.NativeBlock8Part125* InitAqhFromMachineItem(
        std.NativeBlock8Part125* iterator,
        cncsim.mwMachineItemNode* machineItem,
        std._Container_base0* container)
    {
        *(cncsim.mwMachineItemNode**)(iterator) = machineItem;
        return iterator;
    }

    internal static unsafe std.aqi* CastApdToAqi(
        std.NativeRange24* value)
    {
        return (std.aqi*)(value);
    }

    /// <summary>
    /// Empty body; none of the arguments is read.
    /// </summary>
    internal static unsafe void NoOpApdRange(
        std.NativeRange24* range,
        std.app* _First,
        std.app* _Last)
    {
    }

    internal static unsafe void NoOpApdRangeAlt(
        std.NativeRange24* range,
        std.app* _First,
        std.app* _Last)
    {
    }

    /// <summary>
    /// Returns 2^61 − 1 without reading the range, the same limit AllocateAppArray checks, so a
    /// count within it times 8 cannot wrap.
    /// </summary>
    internal static unsafe ulong ApdMaxSize(
        std.NativeRange24* range)
    {
        return 2305843009213693951U;
    }

    internal static unsafe std.NativeBlock16Part08* CastAptToAqj(
        std.apt* value)
    {
        return (std.NativeBlock16Part08*)(value);
    }

    internal static unsafe std.aqk* CastAptToAqk(
        std.apt* value)
    {
        return (std.aqk*)(value);
    }

    internal static unsafe std.aql* CastApuToAql(
        std.NativeRecord82* value)
    {
        return (std.aql*)(value);
    }

    internal static unsafe void NoOpApuRange(
        std.NativeRecord82* container,
        std.apv* _First,
        std.apv* _Last)
    {
    }

    /// <summary>
    /// Returns 2^60 − 1, matching AllocateApvArray's 16-byte elements: (2^60 − 1) × 16 = 2^64 − 16.
    /// </summary>
    internal static unsafe ulong ApuMaxSize(
        std.NativeRecord82* container)
    {
        return 1152921504606846975U;
    }

    /// <summary>
    /// Exact complement of ApwNotEqual, comparing only the first 8 bytes.
    /// </summary>
    internal static unsafe bool ApwEqual(
        std.NativeBlock8Part93* iterator,
        std.NativeBlock8Part93* _Right)
    {
        return ((*(long*)(iterator)==*(long*)(_Right))?true:false);
    }

    /// <summary>
    /// Stores the node pair pointer in the iterator; _Pvector is not read.
    /// </summary>
    internal static unsafe std.NativeBlock8Part93* InitApwFromNodePair(
        std.NativeBlock8Part93* iterator,
        cncsim.mwNodePair* _Parg,
        std._Container_base0* _Pvector)
    {
        *(cncsim.mwNodePair**)(iterator) = _Parg;
        return iterator;
    }

    /// <summary>
    /// Exact complement of AqbNotEqual.
    /// </summary>
    internal static unsafe bool AqbEqual(
        std.NativeBlock8Part92* iterator,
        std.NativeBlock8Part92* _Right)
    {
        return ((*(long*)(iterator)==*(long*)(_Right))?true:false);
    }

    internal static unsafe std.NativeBlock8Part92* InitAqbFromMachineItem(
        std.NativeBlock8Part92* iterator,
        cncsim.mwMachineItemNode* _Parg,
        std._Container_base0* _Pvector)
    {
        *(cncsim.mwMachineItemNode**)(iterator) = _Parg;
        return iterator;
    }

    internal static unsafe std.aqm* CastApnToAqm(
        std.NativeRecord60* value)
    {
        return (std.aqm*)(value);
    }

    internal static unsafe std.wf* CastPnToWf(
        std.NativeRecord59* value)
    {
        return (std.wf*)(value);
    }

    internal static unsafe void NoOpPnRange(
        std.NativeRecord59* container,
        cncsim.mwMachineItemNode* _First,
        cncsim.mwMachineItemNode* _Last)
    {
    }

    internal static unsafe std.aqo* CastApqToAqo(
        std.NativeRecord68* value)
    {
        return (std.aqo*)(value);
    }

    internal static unsafe std.AllocatorRef* CastAprToAqp(
        std.NativeRecord64* value)
    {
        return (std.AllocatorRef*)(value);
    }

    internal static unsafe std.aqq* CastApsToAqq(
        std.NativeRecord58* value)
    {
        return (std.aqq*)(value);
    }

    internal static unsafe std.aqi* CastAqrToAqi(
        std.aqr* value)
    {
        return (std.aqi*)(value);
    }

    internal static unsafe std.aqi* CastApdToAqiAlt(
        std.NativeRange24* value)
    {
        return (std.aqi*)(value);
    }

    /// <summary>
    /// Forwards the range and destination to yge with the range reinterpreted as aqi.
    /// </summary>
    internal static unsafe void MoveApdRange(
        std.NativeRange24* range,
        std.app* _First,
        std.app* _Last,
        std.app* _Dest)
    {
        yge(_First, _Last, _Dest, (std.aqi*)(range));
    }

    /// <summary>
    /// Returns the same 2^61 − 1 limit as ApdMaxSize without reading the allocator.
    /// </summary>
    internal static unsafe ulong AqiMaxSize(
        std.aqi* allocator)
    {
        return 2305843009213693951U;
    }

    internal static unsafe std.app* AllocateAppArray(
        std.aqi* allocator,
        ulong _Count)
    {
        {
            ulong _Ptrdiff_1;
            void* ret;

            ret = default;
            if (_Count<=2305843009213693951U)
            {

            }
            else
            {
                wqe();
            }

            _Ptrdiff_1 = _Count*8;
            if (_Ptrdiff_1>=4096)
            {
                ret = xls(_Ptrdiff_1);
            }
            else if (_Ptrdiff_1!=0)
            {
                ret = @new(_Ptrdiff_1);
            }
            else
            {
                ret = null;
            }

            return (std.app*)(ret);
        }
    }

    internal static unsafe std.aqk* CastAquToAqk(
        std.aqu* value)
    {
        return (std.aqk*)(value);
    }

    /// <summary>
    /// yfy reads the state as aqk, and its result overwrites the first 8 bytes of that same memory.
    /// </summary>
    internal static unsafe void AssignAptFromAqk(
        std.apt* state)
    {
        *(long*)(state) = yfy((std.aqk*)(state));
    }

    internal static unsafe std.aql* CastAqvToAql(
        std.aqv* value)
    {
        return (std.aql*)(value);
    }

    internal static unsafe std.aql* CastApuToAqlAlt(
        std.NativeRecord82* value)
    {
        return (std.aql*)(value);
    }

    internal static unsafe void NoOpApuRangeAlt(
        std.NativeRecord82* container,
        std.apv* _First,
        std.apv* _Last)
    {
    }

    /// <summary>
    /// Forwards the range and destination to ygg with the container reinterpreted as aql.
    /// </summary>
    internal static unsafe void MoveApuRange(
        std.NativeRecord82* container,
        std.apv* _First,
        std.apv* _Last,
        std.apv* _Dest)
    {
        ygg(_First, _Last, _Dest, (std.aql*)(container));
    }

    /// <summary>
    /// Returns 2^60 − 1 without reading the allocator, matching AllocateApvArray's limit.
    /// </summary>
    internal static unsafe ulong AqlMaxSize(
        std.aql* allocator)
    {
        return 1152921504606846975U;
    }

    internal static unsafe std.apv* AllocateApvArray(
        std.aql* allocator,
        ulong _Count)
    {
        {
            ulong _Ptrdiff_1;
            void* ret;

            ret = default;
            if (_Count<=1152921504606846975U)
            {

            }
            else
            {
                wqe();
            }

            _Ptrdiff_1 = _Count*16;
            if (_Ptrdiff_1>=4096)
            {
                ret = xls(_Ptrdiff_1);
            }
            else if (_Ptrdiff_1!=0)
            {
                ret = @new(_Ptrdiff_1);
            }
            else
            {
                ret = null;
            }

            return (std.apv*)(ret);
        }
    }

    /// <summary>
    /// Empty body; neither iterator is read.
    /// </summary>
    internal static unsafe void NoOpApwRange(
        std.NativeBlock8Part93* iterator,
        std.NativeBlock8Part93* _Right)
    {
    }

    internal static unsafe void NoOpAqbRange(
        std.NativeBlock8Part92* iterator,
        std.NativeBlock8Part92* _Right)
    {
    }

    internal static unsafe std.aqx* CastAqcToAqx(
        std.NativeRecord80* value)
    {
        return (std.aqx*)(value);
    }

    internal static unsafe std.aqm* CastAqzToAqm(
        std.aqz* value)
    {
        return (std.aqm*)(value);
    }

    internal static unsafe std.wf* CastXiToWf(
        std.xi* value)
    {
        return (std.wf*)(value);
    }

    internal static unsafe std.wf* CastPnToWfAlt(
        std.NativeRecord59* value)
    {
        return (std.wf*)(value);
    }

    internal static unsafe std.aqo* CastArbToAqo(
        std.arb* value)
    {
        return (std.aqo*)(value);
    }

    internal static unsafe std.AllocatorRef* CastArdToAqp(
        std.ard* value)
    {
        return (std.AllocatorRef*)(value);
    }

    internal static unsafe std.aqq* CastAreToAqq(
        std.are* value)
    {
        return (std.aqq*)(value);
    }

    internal static unsafe std.aqi* CastAqrToAqiAlt(
        std.aqr* value)
    {
        return (std.aqi*)(value);
    }

    /// <summary>
    /// allocatorSpecifier is not read, so this makes exactly the same yge call as MoveApdRange.
    /// </summary>
    internal static unsafe void MoveApdRangeWithAllocator(
        std.NativeRange24* range,
        std.app* _First,
        std.app* _Last,
        std.app* _Dest,
        std.AllocatorSpecifier allocatorSpecifier)
    {
        yge(_First, _Last, _Dest, (std.aqi*)(range));
    }

    internal static unsafe std.aql* CastAqvToAqlAlt(
        std.aqv* value)
    {
        return (std.aql*)(value);
    }
}
