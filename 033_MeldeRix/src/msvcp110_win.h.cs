/*
 * Connects managed code to native C++ objects through raw pointers. Managed objects, such as an
 * AxisController, a string list or a callback delegate, are held in a GCHandle whose IntPtr sits
 * in the first pointer-sized slot of a small native struct. Alloc* creates that handle, Copy*
 * gives a second slot its own new handle to the same target, Set*Target retargets a handle in
 * place, and Free* releases it and zeroes the slot. Each NativeBlock8PartNN iterator is one typed
 * element pointer: Begin* and Init* seed it, *Advance moves it, *Equals and *NotEquals compare
 * addresses, and Get* reads it. Release* and Delete* pass native records to cleanup routines, and
 * Delete* may also free the block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using std;
using misc;

internal partial class Module1
{
    /// <summary>
    /// Allocates a fresh GCHandle to the same target instead of copying the IntPtr, so a and r each
    /// own a separate handle. Each one must be freed on its own, and freeing either leaves the
    /// target reachable through the other. Returns a, so the call can be used like an assignment
    /// expression.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe bql* CopyGcHandle(bql* a, bql* r)
    {
        // Only the first pointer-sized slot of r is read, and it must hold a live handle's IntPtr.
        System.IntPtr t_h = *(System.IntPtr*)(r);
        System.IntPtr t;
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            // The copy captures r's target as it is now; later retargeting r's handle does not
            // change the object a refers to.
            t = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
        }
        *(System.IntPtr*)(a) = t;
        return a;
    }
    /// <summary>
    /// Wraps t in a new GCHandle and writes its IntPtr into a's first slot, overwriting the old
    /// value. So a must not already hold a handle that still needs freeing. The list stays
    /// reachable by the garbage collector until that handle is freed.
    /// </summary>
    internal static unsafe bql* AllocStringListHandle(bql* a, List<string> t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Recovers the managed AxisController from the handle in a's first slot. The cast throws
    /// InvalidCastException if the handle targets some other type, and yields null if the target is
    /// null. The handle stays allocated, and ownership does not change.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe MeldeRix.AxisController GetAxisController(bqm* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        var tmp = (System.Runtime.InteropServices.GCHandle)t_h;
        return ((MeldeRix.AxisController)tmp.Target);
    }
    /// <summary>
    /// Frees the handle in a's first slot and then zeroes the slot, so a later read does not find a
    /// freed handle's value. A second call would convert IntPtr.Zero back to a GCHandle, which
    /// throws InvalidOperationException, so call this once per allocated handle.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeAxisControllerHandle(bqm* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Uses the same copy rule as CopyGcHandle, for bqm slots. The slot a gets its own new handle
    /// to r's controller, so both slots later need FreeAxisControllerHandle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe bqm* CopyAxisControllerHandle(bqm* a, bqm* r)
    {
        System.IntPtr t_h = *(System.IntPtr*)(r);
        System.IntPtr t;
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            t = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
        }
        *(System.IntPtr*)(a) = t;
        return a;
    }
    /// <summary>
    /// Creates the handle that GetAxisController reads and FreeAxisControllerHandle releases. Any
    /// handle already in a is overwritten, not freed.
    /// </summary>
    internal static unsafe bqm* AllocAxisControllerHandle(bqm* a, MeldeRix.AxisController t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Passes one address to abqv twice, once viewed as NativeBlock16Part02 and once as bsd.
    /// Pointer casts keep the address, so abqv receives the same object through two types.
    /// </summary>
    internal static unsafe void TidyBqnContainer(bqn* a)
    {
        abqv((NativeBlock16Part02*)(a), (bsd*)(a));
    }
    /// <summary>
    /// Compares only the stored element addresses, not node contents, so iterators are unequal
    /// unless both point at the same element. The ternary gives 0 or 1, which becomes the bool
    /// returned as a one-byte U1 value.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(NativeBlock8Part91* a, NativeBlock8Part91* _Right)
    {
        return ((byte)((*(cncsim.mwMachineGeometryNode**)(a) != *(cncsim.mwMachineGeometryNode**)(_Right)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Pointer arithmetic moves forward by one whole element, that is sizeof(mwMachineGeometryNode)
    /// bytes. There is no end check, so loops must test against an end iterator with
    /// IteratorNotEquals before they dereference. Returns a, like a prefix increment.
    /// </summary>
    internal static unsafe NativeBlock8Part91* IteratorAdvance(NativeBlock8Part91* a)
    {
        *(cncsim.mwMachineGeometryNode**)(a) = *(cncsim.mwMachineGeometryNode**)(a) + 1;
        return (a);
    }
    /// <summary>
    /// Returns the raw element pointer, which is only valid to dereference while the iterator is
    /// before end.
    /// </summary>
    internal static unsafe cncsim.mwMachineGeometryNode* IteratorCurrent(NativeBlock8Part91* a)
    {
        return *(cncsim.mwMachineGeometryNode**)(a);
    }
    /// <summary>
    /// Reads the node pointer from the record's first slot as stored. It is not checked for null
    /// here.
    /// </summary>
    internal static unsafe cncsim.mwAdditiveToolNode* GetAdditiveToolNode(NativeRecord51* a)
    {
        return *(cncsim.mwAdditiveToolNode**)(a);
    }
    internal static unsafe void ResetAdditiveToolSlot(NativeRecord51* a)
    {
        abgz((NativeRecord51*)(a));
    }
    /// <summary>
    /// Uses the same address-only comparison as IteratorNotEquals, over mwStockNode elements.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool StockIteratorNotEquals(NativeBlock8Part95* a, NativeBlock8Part95* _Right)
    {
        return ((byte)((*(cncsim.mwStockNode**)(a) != *(cncsim.mwStockNode**)(_Right)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Steps by sizeof(mwStockNode) bytes, with no end check.
    /// </summary>
    internal static unsafe NativeBlock8Part95* StockIteratorAdvance(NativeBlock8Part95* a)
    {
        *(cncsim.mwStockNode**)(a) = *(cncsim.mwStockNode**)(a) + 1;
        return (a);
    }
    internal static unsafe cncsim.mwStockNode* GetStockNode(NativeBlock8Part95* a)
    {
        return *(cncsim.mwStockNode**)(a);
    }
    /// <summary>
    /// Indexes from the first-element pointer held in a. With _Pos = 3, the result is base + 3
    /// elements, that is base + 3 * sizeof(mwStockNode) bytes. Nothing here checks the range, so
    /// _Pos must be below the element count.
    /// </summary>
    internal static unsafe cncsim.mwStockNode* GetStockNodeAt(NativeRecord64* a, ulong _Pos)
    {
        return (*(cncsim.mwStockNode**)(a) + _Pos);
    }
    /// <summary>
    /// Seeds b with the first-element pointer from a's start, which gives an iterator at position
    /// 0. The caller compares it with an end iterator before reading, which also covers an empty
    /// container.
    /// </summary>
    internal static unsafe NativeBlock8Part95* BeginStockIterator(NativeRecord64* a, NativeBlock8Part95* b)
    {
        *(cncsim.mwStockNode**)(b) = *(cncsim.mwStockNode**)(a);
        return (b);
    }
    /// <summary>
    /// Uses the same seeding as BeginStockIterator, but fills the NativeBlock8Part128 iterator type
    /// that InitStockNodeIterator also fills.
    /// </summary>
    internal static unsafe NativeBlock8Part128* BeginStockVectorIterator(NativeRecord64* a, NativeBlock8Part128* b)
    {
        *(cncsim.mwStockNode**)(b) = *(cncsim.mwStockNode**)(a);
        return (b);
    }
    internal static unsafe void AppendStockNode(NativeRecord64* a, cncsim.mwStockNode* _Val)
    {
        abaj(a, (cncsim.mwStockNode*)(_Val));
    }
    /// <summary>
    /// Compares IteratorPointer element addresses only. The result is marshaled as one byte.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool AppInstanceNotEquals(NativeBlock8Part105* a, NativeBlock8Part105* _Right)
    {
        return ((byte)((*(IteratorPointer**)(a) != *(IteratorPointer**)(_Right)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Moves by one IteratorPointer element, with no end check.
    /// </summary>
    internal static unsafe NativeBlock8Part105* AppInstanceAdvance(NativeBlock8Part105* a)
    {
        *(IteratorPointer**)(a) = *(IteratorPointer**)(a) + 1;
        return (a);
    }
    internal static unsafe IteratorPointer* GetApp(NativeBlock8Part105* a)
    {
        return *(IteratorPointer**)(a);
    }
    /// <summary>
    /// Uses the address-only comparison over mwRotationAxisNode elements.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool RotationIteratorNotEquals(NativeBlock8Part94* a, NativeBlock8Part94* _Right)
    {
        return ((byte)((*(cncsim.mwRotationAxisNode**)(a) != *(cncsim.mwRotationAxisNode**)(_Right)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Steps by sizeof(mwRotationAxisNode) bytes, and returns a for chaining.
    /// </summary>
    internal static unsafe NativeBlock8Part94* RotationIteratorAdvance(NativeBlock8Part94* a)
    {
        *(cncsim.mwRotationAxisNode**)(a) = *(cncsim.mwRotationAxisNode**)(a) + 1;
        return (a);
    }
    internal static unsafe cncsim.mwRotationAxisNode* GetRotationAxisNode(NativeBlock8Part94* a)
    {
        return *(cncsim.mwRotationAxisNode**)(a);
    }
    /// <summary>
    /// Reads the first-element pointer stored at the start of the record, which is the same slot
    /// BeginRotationAxisIterator copies.
    /// </summary>
    internal static unsafe cncsim.mwRotationAxisNode* GetRotationAxisNodeFromIterator(NativeRecord62* a)
    {
        return *(cncsim.mwRotationAxisNode**)(a);
    }
    /// <summary>
    /// Copies the record's first-element pointer into b, which puts b at position 0 of the
    /// rotation-axis sequence.
    /// </summary>
    internal static unsafe NativeBlock8Part127* BeginRotationAxisIterator(NativeRecord62* a, NativeBlock8Part127* b)
    {
        *(cncsim.mwRotationAxisNode**)(b) = *(cncsim.mwRotationAxisNode**)(a);
        return (b);
    }
    internal static unsafe void ReleaseRotationAxisBuffer(NativeRecord62* a)
    {
        abhk((NativeRecord62*)(a));
    }
    /// <summary>
    /// Uses the address-only comparison over mwAxisNode elements.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool AxisIteratorNotEquals(NativeBlock8Part87* a, NativeBlock8Part87* _Right)
    {
        return ((byte)((*(cncsim.mwAxisNode**)(a) != *(cncsim.mwAxisNode**)(_Right)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Steps by sizeof(mwAxisNode) bytes, with no end check.
    /// </summary>
    internal static unsafe NativeBlock8Part87* AxisIteratorAdvance(NativeBlock8Part87* a)
    {
        *(cncsim.mwAxisNode**)(a) = *(cncsim.mwAxisNode**)(a) + 1;
        return (a);
    }
    internal static unsafe cncsim.mwAxisNode* GetAxisNode(NativeBlock8Part87* a)
    {
        return *(cncsim.mwAxisNode**)(a);
    }
    /// <summary>
    /// Returns the first mwAxisNode pointer from the record, without moving anything.
    /// </summary>
    internal static unsafe cncsim.mwAxisNode* GetAxisNodeFromIterator(NativeRecord53* a)
    {
        return *(cncsim.mwAxisNode**)(a);
    }
    /// <summary>
    /// Seeds a NativeBlock8Part120 iterator at the record's first element. InitAxisIterator fills
    /// the same iterator type from an explicit pointer.
    /// </summary>
    internal static unsafe NativeBlock8Part120* BeginAxisIterator(NativeRecord53* a, NativeBlock8Part120* b)
    {
        *(cncsim.mwAxisNode**)(b) = *(cncsim.mwAxisNode**)(a);
        return (b);
    }
    internal static unsafe void AppendAxisNode(NativeRecord53* a, cncsim.mwAxisNode* _Val)
    {
        abbf(a, (cncsim.mwAxisNode*)(_Val));
    }
    internal static unsafe void ReleaseAxisBuffer(NativeRecord53* a)
    {
        abhp((NativeRecord53*)(a));
    }
    /// <summary>
    /// Uses the address-only comparison over mwTranslationAxisNode elements.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool TranslationIteratorNotEquals(NativeBlock8Part97* a, NativeBlock8Part97* _Right)
    {
        return ((byte)((*(cncsim.mwTranslationAxisNode**)(a) != *(cncsim.mwTranslationAxisNode**)(_Right)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Steps by sizeof(mwTranslationAxisNode) bytes.
    /// </summary>
    internal static unsafe NativeBlock8Part97* TranslationIteratorAdvance(NativeBlock8Part97* a)
    {
        *(cncsim.mwTranslationAxisNode**)(a) = *(cncsim.mwTranslationAxisNode**)(a) + 1;
        return (a);
    }
    internal static unsafe cncsim.mwTranslationAxisNode* GetTranslationAxisNode(NativeBlock8Part97* a)
    {
        return *(cncsim.mwTranslationAxisNode**)(a);
    }
    /// <summary>
    /// Copies the first translation-axis element pointer into b.
    /// </summary>
    internal static unsafe NativeBlock8Part130* BeginTranslationIterator(NativeRecord68* a, NativeBlock8Part130* b)
    {
        *(cncsim.mwTranslationAxisNode**)(b) = *(cncsim.mwTranslationAxisNode**)(a);
        return (b);
    }
    /// <summary>
    /// Copies the first machine-geometry element pointer into b.
    /// </summary>
    internal static unsafe NativeBlock8Part124* BeginMachineGeometryIterator(NativeRecord58* a, NativeBlock8Part124* b)
    {
        *(cncsim.mwMachineGeometryNode**)(b) = *(cncsim.mwMachineGeometryNode**)(a);
        return (b);
    }

    /// <summary>
    /// Frees a brc slot's handle and zeroes the slot. Those handles come from AllocBniHandle, or
    /// from CopyBnmHandle, which makes an independent second handle.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeBnmHandle(brc* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Gives a its own new handle to r's target, so a and r each need FreeBnmHandle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe brc* CopyBnmHandle(brc* a, brc* r)
    {
        System.IntPtr t_h = *(System.IntPtr*)(r);
        System.IntPtr t;
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            t = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
        }
        *(System.IntPtr*)(a) = t;
        return a;
    }
    /// <summary>
    /// Uses the address-only comparison over mwAxisLimitViolation elements.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool LimitViolationIteratorNotEquals(NativeBlock8Part86* a, NativeBlock8Part86* _Right)
    {
        return ((byte)((*(cncsim.mwAxisLimitViolation**)(a) != *(cncsim.mwAxisLimitViolation**)(_Right)) ? 1 : 0) != 0);
    }
    /// <summary>
    /// Steps by sizeof(mwAxisLimitViolation) bytes.
    /// </summary>
    internal static unsafe NativeBlock8Part86* LimitViolationIteratorAdvance(NativeBlock8Part86* a)
    {
        *(cncsim.mwAxisLimitViolation**)(a) = *(cncsim.mwAxisLimitViolation**)(a) + 1;
        return (a);
    }
    internal static unsafe cncsim.mwAxisLimitViolation* GetAxisLimitViolation(NativeBlock8Part86* a)
    {
        return *(cncsim.mwAxisLimitViolation**)(a);
    }
    /// <summary>
    /// Computes base + _Pos elements from the first slot of a. For _Pos = 0 it returns the first
    /// result, and no range check is done.
    /// </summary>
    internal static unsafe cncsim.mwSetAxesResult* GetSetAxesResultAt(NativeRecord63* a, ulong _Pos)
    {
        return (*(cncsim.mwSetAxesResult**)(a) + _Pos);
    }
    /// <summary>
    /// Computes exactly the same address as GetSetAxesResultAt, so the two are interchangeable.
    /// </summary>
    internal static unsafe cncsim.mwSetAxesResult* GetSetAxesResultAtIndex(NativeRecord63* a, ulong _Pos)
    {
        return (*(cncsim.mwSetAxesResult**)(a) + _Pos);
    }
    internal static unsafe void ReleaseSetAxesResults(NativeRecord63* a)
    {
        abhv((NativeRecord63*)(a));
    }
    /// <summary>
    /// Gives the address of element _Pos of IteratorPointer values. For example, _Pos = 2 gives
    /// base + 2 * sizeof(IteratorPointer) bytes.
    /// </summary>
    internal static unsafe IteratorPointer* GetNodeAt(NativeRange24* a, ulong _Pos)
    {
        return (*(IteratorPointer**)(a) + _Pos);
    }
    /// <summary>
    /// Seeds a NativeBlock8Part105 iterator from the first slot. BeginNodeIterator seeds a bre from
    /// the same slot, and both iterator types then start at the same element.
    /// </summary>
    internal static unsafe NativeBlock8Part105* BeginAppIterator(NativeRange24* a, NativeBlock8Part105* b)
    {
        *(IteratorPointer**)(b) = *(IteratorPointer**)(a);
        return (b);
    }
    internal static unsafe bre* BeginNodeIterator(NativeRange24* a, bre* b)
    {
        *(IteratorPointer**)(b) = *(IteratorPointer**)(a);
        return (b);
    }
    /// <summary>
    /// Passes the range record to abcf, while AppendNodeAtEnd uses abch. Each routine receives the
    /// same two pointers.
    /// </summary>
    internal static unsafe void AppendNode(NativeRecord85* a, NativeRange24* _Val)
    {
        abcf((NativeRecord85*)(a), (NativeRange24*)(_Val));
    }
    internal static unsafe void AppendNodeAtEnd(NativeRecord85* a, NativeRange24* _Val)
    {
        abch((NativeRecord85*)(a), (NativeRange24*)(_Val));
    }
    internal static unsafe void ReleaseNodeList(NativeRecord85* a)
    {
        abid((NativeRecord85*)(a));
    }

    /// <summary>
    /// Frees the brf handle made by AllocBngHandle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBrf(brf* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Frees the brg handle made by AllocBnfHandle, possibly retargeted by SetBnfHandleTarget, and
    /// zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBrg(brg* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Frees the brh handle made by AllocBneHandle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBrh(brh* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Frees the bri handle made by AllocBndHandle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBri(bri* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Frees the brj handle made by AllocBncHandle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBrj(brj* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Frees the brk handle made by AllocBnbHandle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBrk(brk* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Frees the brl handle made by AllocBnaHandle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBrl(brl* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Frees the brm handle made by AllocBmzHandle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBrm(brm* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }
    /// <summary>
    /// Frees the brn handle made by AllocBmyHandle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeHandleBrn(brn* a)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        {
            var handle = (System.Runtime.InteropServices.GCHandle)t_h;
            handle.Free();
        }
        *(System.IntPtr*)(a) = System.IntPtr.Zero;
    }

    /// <summary>
    /// Adds _Pos elements to the mwNodePair base pointer. With _Pos = 1, the result is base +
    /// sizeof(mwNodePair) bytes, and there is no bounds check.
    /// </summary>
    internal static unsafe cncsim.mwNodePair* GetNodePairAt(NativeRecord60* a, ulong _Pos)
    {
        return (*(cncsim.mwNodePair**)(a) + _Pos);
    }
    internal static unsafe void AppendNodePair(NativeRecord60* a, cncsim.mwNodePair* _Val)
    {
        abeb((NativeRecord60*)(a), (cncsim.mwNodePair*)(_Val));
    }
    internal static unsafe cncsim.mwToolNode* GetToolNode(NativeRecord65* a)
    {
        return *(cncsim.mwToolNode**)(a);
    }
    internal static unsafe void ReleaseToolBuffer(NativeRecord65* a)
    {
        abiv((NativeRecord65*)(a));
    }
    /// <summary>
    /// Returns its argument unchanged, giving the same address under the same type.
    /// </summary>
    internal static unsafe PbIterator* GetSelf(PbIterator* a)
    {
        return ((PbIterator*)(a));
    }
    /// <summary>
    /// Reads the owned NativeRecord46 pointer from the record's first slot, and skips everything
    /// when it is zero. Otherwise xaf runs on the object before delete returns its 24 bytes. That
    /// order matters, because the memory must not be touched after delete. The slot itself is not
    /// rewritten here, so callers treat it as released afterwards.
    /// </summary>
    internal static unsafe void ReleaseRlBuffer(NativeRecord24* a)
    {
        ulong ptr = (ulong)(*(NativeRecord46**)(a));
        if (ptr != 0)
        {
          NativeRecord46* p = (NativeRecord46*)ptr;
          xaf((NativeRecord46*)(p));
          delete((void*)p, (ulong)(24));
        }
    }
    /// <summary>
    /// Despite the name, the elements are mwAxisLimitViolation. The iterator starts at the record's
    /// first element, and InitCollisionIterator fills the same type.
    /// </summary>
    internal static unsafe NativeBlock8Part119* BeginCollisionIterator(NativeRecord52* a, NativeBlock8Part119* b)
    {
        *(cncsim.mwAxisLimitViolation**)(b) = *(cncsim.mwAxisLimitViolation**)(a);
        return (b);
    }
    internal static unsafe void ReleasePdBuffer(NativeRecord52* a)
    {
        abja(a);
    }
    internal static unsafe void ReleasePeBuffer(NativeRecord83* a)
    {
        abjd(a);
    }
    internal static unsafe void ReleasePfBuffer(NativeRecord66* a)
    {
        abjg(a);
    }
    internal static unsafe void ReleasePgBuffer(NativeRecord81* a)
    {
        abjj(a);
    }
    internal static unsafe void ReleasePhBuffer(NativeRecord79* a)
    {
        abjm(a);
    }
    /// <summary>
    /// Returns the first mwCollisionInfo pointer stored in the record, unchecked.
    /// </summary>
    internal static unsafe cncsim.mwCollisionInfo* GetCollisionInfo(NativeRecord54* a)
    {
        return *(cncsim.mwCollisionInfo**)(a);
    }
    /// <summary>
    /// Returns the stored mwMachineItemNode pointer. SetMachineItemNode passes a new one through
    /// abfb.
    /// </summary>
    internal static unsafe cncsim.mwMachineItemNode* GetMachineItemNode(NativeRecord59* a)
    {
        return *(cncsim.mwMachineItemNode**)(a);
    }
    internal static unsafe void SetMachineItemNode(NativeRecord59* a, cncsim.mwMachineItemNode* _Val)
    {
        abfb(a, (cncsim.mwMachineItemNode*)(_Val));
    }
    internal static unsafe void ReleaseBrsBuffer(NativeRecord71* a)
    {
        abjq(a);
    }
    internal static unsafe brt* GetBrtSelf(brt* a)
    {
        return ((brt*)(a));
    }
    internal static unsafe void ReleaseRkBuffer(NativeRecord69* a)
    {
        abjt(a);
    }
    internal static unsafe wq* GetWqSelf(wq* a)
    {
        return ((wq*)(a));
    }
    /// <summary>
    /// Stores A_0 as the iterator position. The container argument A_1 is not read or kept.
    /// </summary>
    internal static unsafe NativeBlock8Part122* InitGeometryNodeIterator(NativeBlock8Part122* a, cncsim.mwGeometryNode* A_0, _Container_base0* A_1)
    {
        *(cncsim.mwGeometryNode**)(a) = A_0;
        return (a);
    }
    /// <summary>
    /// Always runs the abqe cleanup. Bit 0 of A_0 then decides whether the 16-byte block at a is
    /// also freed: A_0 = 1 or 3 frees it, while 0 or 2 leaves the memory to its owner. The returned
    /// pointer is a in both cases, and it must not be dereferenced once freed.
    /// </summary>
    internal static unsafe void* DeleteBoqBuffer(boq* a, uint A_0)
    {
        abqe((boq*)(a));
        if ((A_0 & 1) != 0)
        {
            // The size passed to delete must match the 16 bytes the block was allocated with.
            delete((void*)(a), (ulong)(16));
        }
        return ((void*)(a));
    }
    /// <summary>
    /// Stores A_0 as the position and ignores the container pointer.
    /// </summary>
    internal static unsafe NativeBlock8Part128* InitStockNodeIterator(NativeBlock8Part128* a, cncsim.mwStockNode* A_0, _Container_base0* A_1)
    {
        *(cncsim.mwStockNode**)(a) = A_0;
        return (a);
    }
    internal static unsafe NativeBlock8Part127* InitRotationAxisIterator(NativeBlock8Part127* a, cncsim.mwRotationAxisNode* A_0, _Container_base0* A_1)
    {
        *(cncsim.mwRotationAxisNode**)(a) = A_0;
        return (a);
    }
    internal static unsafe NativeBlock8Part120* InitAxisIterator(NativeBlock8Part120* a, cncsim.mwAxisNode* A_0, _Container_base0* A_1)
    {
        *(cncsim.mwAxisNode**)(a) = A_0;
        return (a);
    }
    internal static unsafe NativeBlock8Part130* InitTranslationIterator(NativeBlock8Part130* a, cncsim.mwTranslationAxisNode* A_0, _Container_base0* A_1)
    {
        *(cncsim.mwTranslationAxisNode**)(a) = A_0;
        return (a);
    }
    internal static unsafe NativeBlock8Part124* InitMachineGeometryIterator(NativeBlock8Part124* a, cncsim.mwMachineGeometryNode* A_0, _Container_base0* A_1)
    {
        *(cncsim.mwMachineGeometryNode**)(a) = A_0;
        return (a);
    }
    /// <summary>
    /// Fills the bre iterator that BeginNodeIterator also seeds, storing only A_0.
    /// </summary>
    internal static unsafe bre* InitAppIterator(bre* a, IteratorPointer* A_0, _Container_base0* A_1)
    {
        *(IteratorPointer**)(a) = A_0;
        return (a);
    }
    /// <summary>
    /// Uses the same deleting pattern as DeleteBoqBuffer, with abnu cleanup and a 16-byte free when
    /// bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DeleteBnoBuffer(bno* a, uint A_0)
    {
        abnu((bno*)(a));
        if ((A_0 & 1) != 0)
        {
            delete((void*)(a), (ulong)(16));
        }
        return ((void*)(a));
    }
    /// <summary>
    /// Runs abnp cleanup, then frees 16 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DeleteBnlBuffer(NativeAxisValues* a, uint A_0)
    {
        abnp((NativeAxisValues*)(a));
        if ((A_0 & 1) != 0)
        {
            delete((void*)(a), (ulong)(16));
        }
        return ((void*)(a));
    }
    /// <summary>
    /// Runs ybf cleanup, then frees 16 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DeleteApoBuffer(NativeEngineListener* a, uint A_0)
    {
        ybf((NativeEngineListener*)(a));
        if ((A_0 & 1) != 0)
        {
            delete((void*)(a), (ulong)(16));
        }
        return ((void*)(a));
    }
    /// <summary>
    /// Runs abnl cleanup, then frees 16 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DeleteBnkBuffer(NativeEngineInterpolator* a, uint A_0)
    {
        abnl((NativeEngineInterpolator*)(a));
        if ((A_0 & 1) != 0)
        {
            delete((void*)(a), (ulong)(16));
        }
        return ((void*)(a));
    }
    internal static unsafe NativeBlock8Part119* InitCollisionIterator(NativeBlock8Part119* a, cncsim.mwAxisLimitViolation* A_0, _Container_base0* A_1)
    {
        *(cncsim.mwAxisLimitViolation**)(a) = A_0;
        return (a);
    }
    /// <summary>
    /// Calls xzf only when the first slot holds a non-zero pointer. Unlike ReleaseRlBuffer, this
    /// method itself deletes no memory.
    /// </summary>
    internal static unsafe void ReleaseBrvBuffer(brv* a)
    {
        ulong ptr = (ulong)(*(sl**)(a));
        if (ptr != 0)
        {
          xzf((sl*)(ptr));
        }
    }
    /// <summary>
    /// Reads the slot as an mwAdditiveToolNode pointer and passes the same address to xyd typed as
    /// touchsense.mwAdditiveToolGridNode. Only the pointer type changes, and a null slot skips the
    /// call.
    /// </summary>
    internal static unsafe void ReleaseBrwBuffer(brw* a)
    {
        ulong ptr = (ulong)(*(cncsim.mwAdditiveToolNode**)(a));
        if (ptr != 0)
        {
          xyd((touchsense.mwAdditiveToolGridNode*)(ptr));
        }
    }

    /// <summary>
    /// Is true only when both iterators hold the same address. For example, begin and end of an
    /// empty range compare equal.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool GeometryIteratorEquals(NativeBlock8Part89* a, NativeBlock8Part89* _Right)
    {
        return ((byte)(*(cncsim.mwGeometryNode**)(a) == *(cncsim.mwGeometryNode**)(_Right)? 1 : 0) != 0);
    }
    /// <summary>
    /// Keeps _Parg as the position, while _Pvector is not read.
    /// </summary>
    internal static unsafe NativeBlock8Part89* InitGeometryIterator(NativeBlock8Part89* a, cncsim.mwGeometryNode* _Parg, _Container_base0* _Pvector)
    {
        *(cncsim.mwGeometryNode**)(a) = _Parg;
        return (a);
    }
    /// <summary>
    /// Returns the stored pointer to the flag, not its value, so writes through it change the
    /// native bool.
    /// </summary>
    internal static unsafe bool* GetBooFlag(boo* a)
    {
        return *(bool**)(a);
    }
    /// <summary>
    /// Passes the same address to abmo viewed as bsp, then returns a so calls can chain.
    /// </summary>
    internal static unsafe bor* ClearBorContainer(bor* a)
    {
        abmo((bsp*)(a));
        return (a);
    }
    /// <summary>
    /// Reads the node pointer in a's first slot and moves 32 bytes past it. For a node at address
    /// 0x1000, the result is 0x1020, which is read as a bqj.
    /// </summary>
    internal static unsafe bqj* GetBorEnd(bor* a)
    {
        return (bqj*)((byte*)(*(bqj**)(a)) + 32);
    }
    /// <summary>
    /// This is a reinterpret cast that keeps the address, and CastToBrzAlt returns the identical
    /// value.
    /// </summary>
    internal static unsafe NativeBlock16Part03* CastToBrz(bqk* a)
    {
        return ((NativeBlock16Part03*)(a));
    }
    internal static unsafe NativeBlock16Part03* CastToBrzAlt(bqk* a)
    {
        return ((NativeBlock16Part03*)(a));
    }
    internal static unsafe bsa* CastToBsa(bqk* a)
    {
        return ((bsa*)(a));
    }
    /// <summary>
    /// Copies the first-node pointer from the bqk container into the bor iterator.
    /// </summary>
    internal static unsafe bor* BeginBorIterator(bqk* a, bor* b)
    {
        *(bqj**)(b) = *(bqj**)(a);
        return (b);
    }
    internal static unsafe NativeBlock16Part02* CastToBsc(bqn* a)
    {
        return ((NativeBlock16Part02*)(a));
    }
    internal static unsafe NativeBlock16Part02* CastToBscAlt(bqn* a)
    {
        return ((NativeBlock16Part02*)(a));
    }
    /// <summary>
    /// This is a reinterpret cast of the bqn address to bsd, with no copying.
    /// </summary>
    internal static unsafe bsd* CastToBsd2(bqn* a)
    {
        return ((bsd*)(a));
    }
    /// <summary>
    /// Returns the mwStockNode pointer kept in the first slot of the bom.
    /// </summary>
    internal static unsafe cncsim.mwStockNode* GetBomStockNode(bom* a)
    {
        return *(cncsim.mwStockNode**)(a);
    }
    /// <summary>
    /// Is true only when both machine-geometry iterators hold the same address.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool NodeIteratorEquals(NativeBlock8Part91* a, NativeBlock8Part91* _Right)
    {
        return ((byte)(*(cncsim.mwMachineGeometryNode**)(a) == *(cncsim.mwMachineGeometryNode**)(_Right)? 1 : 0) != 0);
    }
    internal static unsafe NativeBlock8Part91* InitNodeIterator(NativeBlock8Part91* a, cncsim.mwMachineGeometryNode* _Parg, _Container_base0* _Pvector)
    {
        *(cncsim.mwMachineGeometryNode**)(a) = _Parg;
        return (a);
    }
    /// <summary>
    /// Is true only when both stock iterators point at the same element address.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool StockIteratorEquals(NativeBlock8Part95* a, NativeBlock8Part95* _Right)
    {
        return ((byte)(*(cncsim.mwStockNode**)(a) == *(cncsim.mwStockNode**)(_Right)? 1 : 0) != 0);
    }
    internal static unsafe NativeBlock8Part95* InitStockIterator(NativeBlock8Part95* a, cncsim.mwStockNode* _Parg, _Container_base0* _Pvector)
    {
        *(cncsim.mwStockNode**)(a) = _Parg;
        return (a);
    }
    /// <summary>
    /// Is true only when both IteratorPointer positions are the same address.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool AppInstanceEquals(NativeBlock8Part105* a, NativeBlock8Part105* _Right)
    {
        return ((byte)(*(IteratorPointer**)(a) == *(IteratorPointer**)(_Right)? 1 : 0) != 0);
    }
    internal static unsafe NativeBlock8Part105* InitAppInstanceIterator(NativeBlock8Part105* a, IteratorPointer* _Parg, _Container_base0* _Pvector)
    {
        *(IteratorPointer**)(a) = _Parg;
        return (a);
    }
    /// <summary>
    /// Is true only when both rotation-axis iterators hold the same address.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool RotationIteratorEquals(NativeBlock8Part94* a, NativeBlock8Part94* _Right)
    {
        return ((byte)(*(cncsim.mwRotationAxisNode**)(a) == *(cncsim.mwRotationAxisNode**)(_Right)? 1 : 0) != 0);
    }
    internal static unsafe NativeBlock8Part94* InitRotationIterator(NativeBlock8Part94* a, cncsim.mwRotationAxisNode* _Parg, _Container_base0* _Pvector)
    {
        *(cncsim.mwRotationAxisNode**)(a) = _Parg;
        return (a);
    }
    /// <summary>
    /// Returns the IteratorPointer stored in the bol's first slot.
    /// </summary>
    internal static unsafe IteratorPointer* GetBolApp(bol* a)
    {
        return *(IteratorPointer**)(a);
    }
    /// <summary>
    /// Is true only when both axis iterators point at the same mwAxisNode.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool AxisIteratorEquals(NativeBlock8Part87* a, NativeBlock8Part87* _Right)
    {
        return ((byte)(*(cncsim.mwAxisNode**)(a) == *(cncsim.mwAxisNode**)(_Right)? 1 : 0) != 0);
    }
    internal static unsafe NativeBlock8Part87* InitAxisNodeIterator(NativeBlock8Part87* a, cncsim.mwAxisNode* _Parg, _Container_base0* _Pvector)
    {
        *(cncsim.mwAxisNode**)(a) = _Parg;
        return (a);
    }
    internal static unsafe bsg* CastToBsg(NativeRecord53* a)
    {
        return ((bsg*)(a));
    }
    internal static unsafe void EraseAxisRange(NativeRecord53* a, cncsim.mwAxisNode* _First, cncsim.mwAxisNode* _Last)
    {
    }
    /// <summary>
    /// Is true only when both translation-axis iterators hold the same address.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool TranslationIteratorEquals(NativeBlock8Part97* a, NativeBlock8Part97* _Right)
    {
        return ((byte)(*(cncsim.mwTranslationAxisNode**)(a) == *(cncsim.mwTranslationAxisNode**)(_Right)? 1 : 0) != 0);
    }
    internal static unsafe NativeBlock8Part97* InitTranslationAxisIterator(NativeBlock8Part97* a, cncsim.mwTranslationAxisNode* _Parg, _Container_base0* _Pvector)
    {
        *(cncsim.mwTranslationAxisNode**)(a) = _Parg;
        return (a);
    }
    /// <summary>
    /// Stores a handle to the delegate object in a brc slot. FreeBnmHandle releases it, and
    /// CopyBnmHandle duplicates it.
    /// </summary>
    internal static unsafe brc* AllocBniHandle(brc* a, MeldeRix.RotationAxisNodeDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Is true only when both limit-violation iterators hold the same address.
    /// </summary>
    [return: MarshalAsAttribute(UnmanagedType.U1)]
    internal static unsafe bool LimitViolationIteratorEquals(NativeBlock8Part86* a, NativeBlock8Part86* _Right)
    {
        return ((byte)(*(cncsim.mwAxisLimitViolation**)(a) == *(cncsim.mwAxisLimitViolation**)(_Right)? 1 : 0) != 0);
    }
    internal static unsafe NativeBlock8Part86* InitLimitViolationIterator(NativeBlock8Part86* a, cncsim.mwAxisLimitViolation* _Parg, _Container_base0* _Pvector)
    {
        *(cncsim.mwAxisLimitViolation**)(a) = _Parg;
        return (a);
    }
    internal static unsafe SetAxesAllocatorBase* CastToBsh(NativeRecord63* a)
    {
        return ((SetAxesAllocatorBase*)(a));
    }
    /// <summary>
    /// Returns a as it is, without reading or storing _Al.
    /// </summary>
    internal static unsafe AllocatorPointer* AllocatorSelf(AllocatorPointer* a, AllocatorPointer* _Al)
    {
        return ((AllocatorPointer*)(a));
    }
    internal static unsafe bsi* CastToBsi(NativeRecord85* a)
    {
        return ((bsi*)(a));
    }
    internal static unsafe void EraseNodeRange(NativeRecord85* a, NativeRange24* _First, NativeRange24* _Last)
    {
    }
    /// <summary>
    /// Returns a fixed constant, and a is not read.
    /// </summary>
    internal static unsafe ulong GetMaxNodeCount(NativeRecord85* a)
    {
        return ((ulong)(768614336404564650));
    }
    internal static unsafe brf* AllocBngHandle(brf* a, MeldeRix.VirtualNodeCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Retargets the existing handle rather than allocating a new one, so the IntPtr in the slot
    /// stays the same. Although tmp is a struct copy, setting Target updates the runtime's handle
    /// entry, and the old delegate is no longer kept alive by it. Separate handles made by copying
    /// are not affected.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe brg* SetBnfHandleTarget(brg* a, MeldeRix.StockNodeFloatCallbackDelegates.Managed t)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        var tmp = (System.Runtime.InteropServices.GCHandle)t_h;
        tmp.Target = t;
        return a;
    }
    /// <summary>
    /// Creates the brg handle that SetBnfHandleTarget can retarget and FreeHandleBrg releases.
    /// </summary>
    internal static unsafe brg* AllocBnfHandle(brg* a, MeldeRix.StockNodeFloatCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Uses the same in-place retargeting as SetBnfHandleTarget, for brh slots holding
    /// bool-callback delegates.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe brh* SetBneHandleTarget(brh* a, MeldeRix.StockNodeBoolCallbackDelegates.Managed t)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        var tmp = (System.Runtime.InteropServices.GCHandle)t_h;
        tmp.Target = t;
        return a;
    }
    /// <summary>
    /// Creates the brh handle, which is paired with FreeHandleBrh.
    /// </summary>
    internal static unsafe brh* AllocBneHandle(brh* a, MeldeRix.StockNodeBoolCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Creates the bri handle, which is paired with FreeHandleBri.
    /// </summary>
    internal static unsafe bri* AllocBndHandle(bri* a, MeldeRix.MachineDefinitionNodeCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Creates the brj handle, which is paired with FreeHandleBrj.
    /// </summary>
    internal static unsafe brj* AllocBncHandle(brj* a, MeldeRix.GeometryNodeCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Retargets the brk slot's handle to t in place, leaving the stored IntPtr unchanged.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe brk* SetBnbHandleTarget(brk* a, MeldeRix.StockNodeCallbackDelegates.Managed t)
    {
        System.IntPtr t_h = *(System.IntPtr*)(a);
        var tmp = (System.Runtime.InteropServices.GCHandle)t_h;
        tmp.Target = t;
        return a;
    }
    /// <summary>
    /// Creates the brk handle, which is paired with FreeHandleBrk.
    /// </summary>
    internal static unsafe brk* AllocBnbHandle(brk* a, MeldeRix.StockNodeCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Creates the brl handle, which is paired with FreeHandleBrl.
    /// </summary>
    internal static unsafe brl* AllocBnaHandle(brl* a, MeldeRix.MachineItemNodeCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Creates the brm handle, which is paired with FreeHandleBrm.
    /// </summary>
    internal static unsafe brm* AllocBmzHandle(brm* a, MeldeRix.ToolNodeCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }
    /// <summary>
    /// Creates the brn handle, which is paired with FreeHandleBrn.
    /// </summary>
    internal static unsafe brn* AllocBmyHandle(brn* a, MeldeRix.EngineCallbackDelegates.Managed t)
    {
        System.IntPtr t_gch = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(System.IntPtr*)(a) = t_gch;
        return a;
    }

    internal static unsafe void EraseNodePairRange(NativeRecord60* a, cncsim.mwNodePair* _First, cncsim.mwNodePair* _Last)
    {
    }
    internal static unsafe bsk* CastToBsk(bsj* a)
    {
        return ((bsk*)(a));
    }
    /// <summary>
    /// Runs the same xaf-then-delete sequence as ReleaseRlBuffer, but on a pointer passed directly.
    /// The argument a is not used, and a null _Ptr does nothing.
    /// </summary>
    internal static unsafe void FreeRlBuffer(bsk* a, NativeRecord46* _Ptr)
    {
        if(_Ptr!= null){
          xaf((NativeRecord46*)(_Ptr));
          delete((void*)_Ptr, (ulong)(24));
        }
    }
    /// <summary>
    /// This is a reinterpret cast that keeps the address, and the casts after it follow the same
    /// rule.
    /// </summary>
    internal static unsafe AxisLimitViolationAllocator* CastToVt(NativeRecord52* a)
    {
        return((AxisLimitViolationAllocator*)(a));
    }
    internal static unsafe VvAllocator* CastToVu(NativeRecord83* a)
    {
        return((VvAllocator*)(a));
    }
    internal static unsafe TouchingInfoAllocator* CastToVw(NativeRecord66* a)
    {
        return((TouchingInfoAllocator*)(a));
    }
    internal static unsafe AllocatorTag* CastToVx(NativeRecord81* a)
    {
        return((AllocatorTag*)(a));
    }
    internal static unsafe WaAllocator* CastToVz(NativeRecord79* a)
    {
        return((WaAllocator*)(a));
    }
    internal static unsafe MachineItemPointer* AllocatorSelfWf(MachineItemPointer* a, MachineItemPointer* _Al)
    {
        return((MachineItemPointer*)(a));
    }
    /// <summary>
    /// Returns the stored float pointer, so callers read or write the native value through it.
    /// </summary>
    internal static unsafe float* GetBopFloat(bop* a)
    {
        return *(float**)(a);
    }
    /// <summary>
    /// Stores A_0 as the iterator's node, and A_1 is ignored.
    /// </summary>
    internal static unsafe bor* InitBorIterator(bor* a, bsl* A_0, NativeBlock16Part03* A_1)
    {
        *(bsl**)(a) = A_0;
        return a;
    }
    /// <summary>
    /// Always runs xaf, and frees 24 bytes when bit 0 of A_0 is set. That size matches
    /// ReleaseRlBuffer and FreeRlBuffer.
    /// </summary>
    internal static unsafe void* DeleteRlBuffer(NativeRecord46* a, uint A_0)
    {
        xaf((NativeRecord46*)(a));
        if ((A_0 & 1) != 0)
        {
            delete((void*)(a), (ulong)(24));
        }
        return ((void*)(a));
    }
    /// <summary>
    /// Stores A_0 in the bsm's first slot, and A_1 is ignored.
    /// </summary>
    internal static unsafe bsm* InitBsmIterator(bsm* a, bsl* A_0, NativeBlock16Part03* A_1)
    {
        *(bsl**)(a) = A_0;
        return (a);
    }
    internal static unsafe bqj* GetBqjSelf(bqj* _Val)
    {
        return ((bqj*)(_Val));
    }
    internal static unsafe void ReleaseGeometryIteratorPair(NativeBlock8Part89* a, NativeBlock8Part89* _Right)
    {
    }
    internal static unsafe bso* CastToBso(NativeRecord56* a)
    {
        return ((bso*)(a));
    }
    /// <summary>
    /// Does the same arithmetic as GetBorEnd: the stored node address plus 32 bytes.
    /// </summary>
    internal static unsafe bqj* GetBorEndAlt(bor* a)
    {
        return (bqj*)((byte*)(*(bqj**)(a)) + 32);
    }
    /// <summary>
    /// Passes the bsm address to abmo as a bsp and returns a.
    /// </summary>
    internal static unsafe bsm* ClearBsmContainer(bsm* a)
    {
        abmo((bsp*)(a));
        return (a);
    }
    /// <summary>
    /// Keeps _Pnode as the position, while _Plist is not stored.
    /// </summary>
    internal static unsafe bsp* InitBspNode(bsp* a, bsl* _Pnode, NativeBlock16Part03* _Plist)
    {
        *(bsl**)(a) = _Pnode;
        return (a);
    }
    internal static unsafe bsa* CastToBsaFromBsq(bsq* a)
    {
        return ((bsa*)(a));
    }
    /// <summary>
    /// Views a as bsa for abua, then overwrites a's first slot with the result. The call finishes
    /// before the write, so abua sees the old contents.
    /// </summary>
    internal static unsafe void SetBqkToBsaEnd(bqk* a)
    {
        *(cncsim.mwTriangleGeometryNode**)(a) = abua((bsa*)(a));
    }
    internal static unsafe bsd* CastToBsdFromBsr(bsr* a)
    {
        return ((bsd*)(a));
    }
    /// <summary>
    /// Computes abub from a viewed as bsd, and stores the result in a's first slot as an
    /// mwStockNode pointer.
    /// </summary>
    internal static unsafe void SetBqnToBsdEnd(bqn* a)
    {
        *(cncsim.mwStockNode**)(a) = abub((bsd*)(a));
    }
    internal static unsafe void ReleaseNodeIteratorPair(NativeBlock8Part91* a, NativeBlock8Part91* _Right)
    {
    }
    /// <summary>
    /// This is a reinterpret cast of the record address to bss.
    /// </summary>
    internal static unsafe bss* CastToBss(NativeRecord51* a)
    {
        return((bss*)(a));
    }
    internal static unsafe void ReleaseStockIteratorPair(NativeBlock8Part95* a, NativeBlock8Part95* _Right)
    {
    }
    internal static unsafe void ReleaseAppIteratorPair(NativeBlock8Part105* a, NativeBlock8Part105* _Right)
    {
    }
    internal static unsafe void ReleaseRotationIteratorPair(NativeBlock8Part94* a, NativeBlock8Part94* _Right)
    {
    }
    internal static unsafe bst* CastToBst2(NativeRecord62* a)
    {
        return((bst*)(a));
    }
    internal static unsafe void ReleaseAxisIteratorPair(NativeBlock8Part87* a, NativeBlock8Part87* _Right)
    {
    }
    internal static unsafe bsg* CastToBsgFromBsu(bsu* a)
    {
        return((bsg*)(a));
    }
    internal static unsafe void ReleaseTranslationIteratorPair(NativeBlock8Part97* a, NativeBlock8Part97* _Right)
    {
    }
    internal static unsafe void ReleaseLimitViolationIteratorPair(NativeBlock8Part86* a, NativeBlock8Part86* _Right)
    {
    }
    /// <summary>
    /// This is a reinterpret cast of the carrier to its allocator-base view, keeping the address.
    /// </summary>
    internal static unsafe SetAxesAllocatorBase* CastToBshFromBsv(SetAxesCarrier* a)
    {
        return((SetAxesAllocatorBase*)(a));
    }
    internal static unsafe bsi* CastToBsiFromBsx(bsx* a)
    {
        return((bsi*)(a));
    }
    /// <summary>
    /// Returns the same bsi view as CastToBsi.
    /// </summary>
    internal static unsafe bsi* CastToBsiAlt(NativeRecord85* a)
    {
        return((bsi*)(a));
    }
}
