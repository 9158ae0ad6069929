/*
 * Helpers for moving data between managed objects and native memory, around collision and gouge
 * reports, verification results and machine-simulation nodes. Handle slots keep a GCHandle as a
 * raw 64-bit integer in the first 8 bytes of a native struct. AllocHandle or CopyHandle fills a
 * slot, SetTarget and the Get methods use it, and FreeHandle releases it and writes zero back, so
 * a slot must be filled before any of the others is called on it. Pointer helpers read and write
 * the first 8 bytes as an address, step or index it by fixed byte strides, and allocate arrays
 * with a count limit and a size-based choice of routine. The rest are Destroy routines that free
 * memory only when a flag bit is set, a ring-by-ring pixel walk and a sample-ratio calculation.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;

using cb;

using cadcam;

using MeldeRix;

using cncsim;

using misc;

using std;

using VerifierUtil;

internal partial class Module1 {

/// <summary>
/// ThrowException passes a math exception here through a pointer to its base mwException type.
/// </summary>
[SuppressUnmanagedCodeSecurity]
internal static unsafe partial void aink(misc.mwException* p0);

/// <summary>
/// Reads the slot's first 8 bytes as a GCHandle, frees it and stores zero, so the target is no
/// longer kept alive by this slot. The slot must hold a handle from AllocHandle or CopyHandle.
/// Every FreeHandle overload below repeats this sequence for its own slot type.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(CallbackHandle2* self) {
  IntPtr handlePointer;
  GCHandle handle;
  // The handle is kept as a plain Int64, not as a GCHandle field, so it is rebuilt through IntPtr
  // before each use.
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

/// <summary>
/// Allocates a second, separate handle to the same target as source and writes it into self. From
/// then on the two slots own distinct handles, and each must be freed on its own; freeing one
/// leaves the target reachable through the other. self should hold no live handle beforehand, since
/// its old value is overwritten.
/// </summary>
[SpecialName]
unsafe static internal CallbackHandle2* CopyHandle(CallbackHandle2* self,CallbackHandle2* source) {
  IntPtr sourcePointer;
  IntPtr copyPointer;
  GCHandle sourceHandle;
  // The source handle is only read here; its Target supplies the object for the new handle.
  sourcePointer = new IntPtr(*(Int64*)source);
  sourceHandle = (GCHandle)sourcePointer;
  copyPointer = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
  *(Int64*)self = (Int64)copyPointer.ToPointer();
  return (CallbackHandle2*)self;
}/* CopyHandle() */

/// <summary>
/// Reads the block's first 8 bytes as an address typed as a machine item node; GetPointer2 below is
/// the same read.
/// </summary>
unsafe static internal cncsim.mwMachineItemNode* GetPointer(std.NativeBlock8Part125* self) {
  return (cncsim.mwMachineItemNode*)*(Int64*)self;
}/* GetPointer() */

unsafe static internal cncsim.mwMachineItemNode* Identity(cncsim.mwMachineItemNode* _Ptr) {
  return (cncsim.mwMachineItemNode*)_Ptr;
}/* Identity() */

unsafe static internal cncsim.mwMachineItemNode* GetPointer2(std.NativeBlock8Part125* self) {
  return (cncsim.mwMachineItemNode*)*(Int64*)self;
}/* GetPointer2() */

/// <summary>
/// Same free-and-zero sequence for CallbackHandle1 slots, which SetTarget can also retarget in
/// place.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(CallbackHandle1* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

unsafe static internal bool IsEqual(std.NativeBlock8Part76* self,std.NativeBlock8Part76* _Right) {
  return *(Int64*)self != *(Int64*)_Right;
}/* IsEqual() */

/// <summary>
/// Moves the stored address forward by 28 bytes and returns the same block, so repeated calls walk
/// contiguous 28-byte records. GetPointer below reads the current address as a collision report.
/// </summary>
unsafe static internal std.NativeBlock8Part76* Advance(std.NativeBlock8Part76* self) {
  *(Int64*)self += 28L;
  return (std.NativeBlock8Part76*)self;
}/* Advance() */

unsafe static internal VerifierUtil.MeshCollisionReport* GetPointer(std.NativeBlock8Part76* self) {
  return (VerifierUtil.MeshCollisionReport*)*(Int64*)self;
}/* GetPointer() */

/// <summary>
/// The holder's first 8 bytes are read as the verifier address.
/// </summary>
unsafe static internal mwMachSimVerifier* GetPointer(MeldeRix.VerifierHolder* self) {
  return (mwMachSimVerifier*)(*(Int64*)self);
}/* GetPointer() */

/// <summary>
/// Each copy made by the CopyHandle overload below needs its own call here.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(SharedResourcesHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

[SpecialName]
unsafe static internal SharedResourcesHandle* CopyHandle(SharedResourcesHandle* self,SharedResourcesHandle* source) {
  IntPtr sourcePointer;
  IntPtr copyPointer;
  GCHandle sourceHandle;
  sourcePointer = new IntPtr(*(Int64*)source);
  sourceHandle = (GCHandle)sourcePointer;
  copyPointer = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
  *(Int64*)self = (Int64)copyPointer.ToPointer();
  return (SharedResourcesHandle*)self;
}/* CopyHandle() */

/// <summary>
/// Rebuilds the handle and casts its target to the overlay list. The cast throws
/// InvalidCastException if the target is another type. The handle stays allocated, so the list
/// remains reachable at least until FreeHandle runs on this slot.
/// </summary>
[SecuritySafeCritical]
unsafe static internal LinkedList<MeldeRix.NodeAttachedOverlay> GetOverlayList(OverlayListHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  return (LinkedList<MeldeRix.NodeAttachedOverlay>)handle.Target;
}/* GetOverlayList() */

/// <summary>
/// After this call the slot holds zero, so GetOverlayList must not be called on it again until a
/// new handle is stored.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(OverlayListHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

[SpecialName]
unsafe static internal OverlayListHandle* CopyHandle(OverlayListHandle* self,OverlayListHandle* source) {
  IntPtr sourcePointer;
  IntPtr copyPointer;
  GCHandle sourceHandle;
  sourcePointer = new IntPtr(*(Int64*)source);
  sourceHandle = (GCHandle)sourcePointer;
  copyPointer = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
  *(Int64*)self = (Int64)copyPointer.ToPointer();
  return (OverlayListHandle*)self;
}/* CopyHandle() */

/// <summary>
/// Rendering slots follow the same Alloc/Copy/Free rules as the other handle slots here.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(RenderingHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

/// <summary>
/// Like the other CopyHandle overloads, this yields an independent handle that needs its own
/// FreeHandle.
/// </summary>
[SpecialName]
unsafe static internal RenderingHandle* CopyHandle(RenderingHandle* self,RenderingHandle* source) {
  IntPtr sourcePointer;
  IntPtr copyPointer;
  GCHandle sourceHandle;
  sourcePointer = new IntPtr(*(Int64*)source);
  sourceHandle = (GCHandle)sourcePointer;
  copyPointer = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
  *(Int64*)self = (Int64)copyPointer.ToPointer();
  return (RenderingHandle*)self;
}/* CopyHandle() */

/// <summary>
/// Frees a data-provider handle, whether it came from an original allocation or a CopyHandle copy.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(DataProviderHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

[SpecialName]
unsafe static internal DataProviderHandle* CopyHandle(DataProviderHandle* self,DataProviderHandle* source) {
  IntPtr sourcePointer;
  IntPtr copyPointer;
  GCHandle sourceHandle;
  sourcePointer = new IntPtr(*(Int64*)source);
  sourceHandle = (GCHandle)sourcePointer;
  copyPointer = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
  *(Int64*)self = (Int64)copyPointer.ToPointer();
  return (DataProviderHandle*)self;
}/* CopyHandle() */

/// <summary>
/// Same lookup as GetOverlayList, cast to the renderable list.
/// </summary>
[SecuritySafeCritical]
unsafe static internal LinkedList<MeldeRix.RenderableItem> GetRenderableList(RenderableListHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  return (LinkedList<MeldeRix.RenderableItem>)handle.Target;
}/* GetRenderableList() */

/// <summary>
/// Frees the renderable list handle that GetRenderableList reads.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(RenderableListHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

[SpecialName]
unsafe static internal RenderableListHandle* CopyHandle(RenderableListHandle* self,RenderableListHandle* source) {
  IntPtr sourcePointer;
  IntPtr copyPointer;
  GCHandle sourceHandle;
  sourcePointer = new IntPtr(*(Int64*)source);
  sourceHandle = (GCHandle)sourcePointer;
  copyPointer = (IntPtr)GCHandle.Alloc(sourceHandle.Target);
  *(Int64*)self = (Int64)copyPointer.ToPointer();
  return (RenderableListHandle*)self;
}/* CopyHandle() */

/// <summary>
/// The four delegate-holder slots that follow (bool, pointer, void, tree view) are freed the same
/// way. The void and tree-view slots can also be retargeted through SetTarget without allocating a
/// new handle.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(BoolDelegatesHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(HiPointerDelegatesHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(VoidDelegatesHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(MachineTreeViewDelegatesHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

unsafe static internal bool IsEqual(std.NativeBlock8Part98* self,std.NativeBlock8Part98* _Right) {
  return *(Int64*)self != *(Int64*)_Right;
}/* IsEqual() */

/// <summary>
/// Uses a 4-byte stride, so each call moves the stored address by one 32-bit int, which is the type
/// GetPointer below reads.
/// </summary>
unsafe static internal std.NativeBlock8Part98* Advance(std.NativeBlock8Part98* self) {
  *(Int64*)self += 4L;
  return (std.NativeBlock8Part98*)self;
}/* Advance() */

unsafe static internal int* GetPointer(std.NativeBlock8Part98* self) {
  return (int*)*(Int64*)self;
}/* GetPointer() */

/// <summary>
/// Indexes 104-byte records from the base address stored in self's first 8 bytes; for example, _Pos
/// 3 yields base + 312. Nothing checks _Pos, so the caller must keep it below the element count.
/// </summary>
unsafe static internal VerifierUtil.GougeReport* GetReport(std.NativeRecord30* self,UInt64 _Pos) {
  return (VerifierUtil.GougeReport*)((Int64)(_Pos * 104UL) + *(Int64*)self);
}/* GetReport() */

/// <summary>
/// Forwards to addq. Each ClearRange overload forwards to its own routine (adds, addt, addv).
/// </summary>
unsafe static internal void ClearRange(std.NativeRecord30* self) {
  addq(self);
}/* ClearRange() */

unsafe static internal void ClearRange(std.NativeRecord33* self) {
  adds(self);
}/* ClearRange() */

/// <summary>
/// Copies the address at the start of self into destination and returns destination, giving an
/// iterator positioned where self's first field points.
/// </summary>
unsafe static internal std.NativeBlock8Part110* CopyIterator(std.NativeRecord32* self,std.NativeBlock8Part110* destination) {
  *(Int64*)destination = *(Int64*)self;
  return (std.NativeBlock8Part110*)destination;
}/* CopyIterator() */

unsafe static internal void ClearRange(std.NativeRecord32* self) {
  addt(self);
}/* ClearRange() */

/// <summary>
/// Same indexing as GetReport with 56-byte records: _Pos 2 reads base + 112.
/// </summary>
unsafe static internal VerifierUtil.VerificationResult* GetResult(std.NativeRecord34* self,UInt64 _Pos) {
  return (VerifierUtil.VerificationResult*)((Int64)(_Pos * 56UL) + *(Int64*)self);
}/* GetResult() */

unsafe static internal void ClearRange(std.NativeRecord28* self) {
  addv(self);
}/* ClearRange() */

unsafe static internal std.NativeBlock8Part131* CopyIterator(std.NativeRecord70* self,std.NativeBlock8Part131* destination) {
  *(Int64*)destination = *(Int64*)self;
  return (std.NativeBlock8Part131*)destination;
}/* CopyIterator() */

/// <summary>
/// Forwards to adcd with the value pointer; the HgPoint overload below forwards to adcf instead.
/// </summary>
unsafe static internal void Assign(std.NativeRecord70* self,int* _Val) {
  adcd(self,_Val);
}/* Assign() */

unsafe static internal void Assign(std.NativeRecord46* self,cadcam.HgPoint* _Val) {
  adcf(self,_Val);
}/* Assign() */

/// <summary>
/// Runs adfh as the teardown step, then calls delete with 16 bytes only when bit 0 of flags is set.
/// Flags 0 tears down in place; flags 1 also releases the memory. self is returned in both cases.
/// Every 16-byte Destroy overload below has this shape with its own teardown routine.
/// </summary>
unsafe static internal void* Destroy(misc.NativeValue01* self,UInt32 flags) {
  adfh(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue02* self,UInt32 flags) {
  adhs(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue03* self,UInt32 flags) {
  adho(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue04* self,UInt32 flags) {
  adhk(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue05* self,UInt32 flags) {
  adhg(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeResultStruct* self,UInt32 flags) {
  adgz(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeNodeStruct* self,UInt32 flags) {
  adgu(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue06* self,UInt32 flags) {
  adgo(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue07* self,UInt32 flags) {
  adfl(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue08* self,UInt32 flags) {
  adfu(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue09* self,UInt32 flags) {
  adfq(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue10* self,UInt32 flags) {
  adfy(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void* Destroy(misc.NativeValue11* self,UInt32 flags) {
  adgk(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,16UL);
  }
  return self;
}/* Destroy() */

/// <summary>
/// Stores the report address as the iterator value; the container argument is never read.
/// </summary>
unsafe static internal std.NativeBlock8Part110* Assign(std.NativeBlock8Part110* self,VerifierUtil.MeshCollisionReport* report,std._Container_base0* container) {
  *(Int64*)self = (Int64)report;
  return (std.NativeBlock8Part110*)self;
}/* Assign() */

unsafe static internal std.NativeBlock8Part131* Assign(std.NativeBlock8Part131* self,int* value,std._Container_base0* container) {
  *(Int64*)self = (Int64)value;
  return (std.NativeBlock8Part131*)self;
}/* Assign() */

/// <summary>
/// Reads the buffer address from the first 8 bytes and passes it to addv only when it is nonzero,
/// so an empty buffer does nothing.
/// </summary>
unsafe static internal void FreeBuffer(std.NativeBuffer* self) {
  UInt64 buffer;
  buffer = (UInt64)(*(Int64*)self);
  if (buffer != 0UL) {
    addv(buffer);
  }
}/* FreeBuffer() */

/// <summary>
/// GCHandle.Alloc without a type gives a normal, unpinned handle that keeps value reachable. Its
/// integer form is written to self's first 8 bytes. The same pattern is used by each AllocHandle
/// below.
/// </summary>
unsafe static internal CallbackHandle4* AllocHandle(CallbackHandle4* self,MeldeRix.CallbackDelegates4.Managed value) {
  IntPtr handlePointer;
  handlePointer = (IntPtr)GCHandle.Alloc(value);
  *(Int64*)self = (Int64)handlePointer.ToPointer();
  return (CallbackHandle4*)self;
}/* AllocHandle() */

unsafe static internal CallbackHandle3* AllocHandle(CallbackHandle3* self,MeldeRix.CallbackDelegates3.Managed value) {
  IntPtr handlePointer;
  handlePointer = (IntPtr)GCHandle.Alloc(value);
  *(Int64*)self = (Int64)handlePointer.ToPointer();
  return (CallbackHandle3*)self;
}/* AllocHandle() */

unsafe static internal CallbackHandle2* AllocHandle(CallbackHandle2* self,MeldeRix.CallbackDelegates2.Managed value) {
  IntPtr handlePointer;
  handlePointer = (IntPtr)GCHandle.Alloc(value);
  *(Int64*)self = (Int64)handlePointer.ToPointer();
  return (CallbackHandle2*)self;
}/* AllocHandle() */

unsafe static internal cncsim.mwMachineItemNode* GetPointer(std.NativeBlock8Part92* self) {
  return (cncsim.mwMachineItemNode*)*(Int64*)self;
}/* GetPointer() */

/// <summary>
/// Changes the object that an existing handle refers to, without allocating or freeing. self must
/// already hold a handle from AllocHandle. The previous target is no longer kept alive by this
/// handle.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal CallbackHandle1* SetTarget(CallbackHandle1* self,MeldeRix.CallbackDelegates1.Managed value) {
  IntPtr handlePointer;
  handlePointer = new IntPtr(*(Int64*)self);
  GCHandle handle = (GCHandle)handlePointer;
  handle.Target = value;
  return (CallbackHandle1*)self;
}/* SetTarget() */

unsafe static internal CallbackHandle1* AllocHandle(CallbackHandle1* self,MeldeRix.CallbackDelegates1.Managed value) {
  IntPtr handlePointer;
  handlePointer = (IntPtr)GCHandle.Alloc(value);
  *(Int64*)self = (Int64)handlePointer.ToPointer();
  return (CallbackHandle1*)self;
}/* AllocHandle() */

/// <summary>
/// Returns true when both blocks hold the same address.
/// </summary>
unsafe static internal bool IsEqual2(std.NativeBlock8Part76* self,std.NativeBlock8Part76* _Right) {
  return *(Int64*)self == *(Int64*)_Right;
}/* IsEqual2() */

/// <summary>
/// Stores the report address as the position; the container pointer is not read.
/// </summary>
unsafe static internal std.NativeBlock8Part76* Assign(std.NativeBlock8Part76* self,VerifierUtil.MeshCollisionReport* _Parg,std._Container_base0* _Pvector) {
  *(Int64*)self = (Int64)_Parg;
  return (std.NativeBlock8Part76*)self;
}/* Assign() */

unsafe static internal BoolDelegatesHandle* AllocHandle(BoolDelegatesHandle* self,MeldeRix.BoolDelegates.Managed value) {
  IntPtr handlePointer;
  handlePointer = (IntPtr)GCHandle.Alloc(value);
  *(Int64*)self = (Int64)handlePointer.ToPointer();
  return (BoolDelegatesHandle*)self;
}/* AllocHandle() */

unsafe static internal HiPointerDelegatesHandle* AllocHandle(HiPointerDelegatesHandle* self,MeldeRix.HiPointerDelegates.Managed value) {
  IntPtr handlePointer;
  handlePointer = (IntPtr)GCHandle.Alloc(value);
  *(Int64*)self = (Int64)handlePointer.ToPointer();
  return (HiPointerDelegatesHandle*)self;
}/* AllocHandle() */

/// <summary>
/// Retargets the void-delegate slot in place, with the same precondition as the CallbackHandle1
/// overload.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal VoidDelegatesHandle* SetTarget(VoidDelegatesHandle* self,MeldeRix.VoidDelegates.Managed value) {
  IntPtr handlePointer;
  handlePointer = new IntPtr(*(Int64*)self);
  GCHandle handle = (GCHandle)handlePointer;
  handle.Target = value;
  return (VoidDelegatesHandle*)self;
}/* SetTarget() */

unsafe static internal VoidDelegatesHandle* AllocHandle(VoidDelegatesHandle* self,MeldeRix.VoidDelegates.Managed value) {
  IntPtr handlePointer;
  handlePointer = (IntPtr)GCHandle.Alloc(value);
  *(Int64*)self = (Int64)handlePointer.ToPointer();
  return (VoidDelegatesHandle*)self;
}/* AllocHandle() */

[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal MachineTreeViewDelegatesHandle* SetTarget(MachineTreeViewDelegatesHandle* self,MeldeRix.MachineTreeViewDelegates.Managed value) {
  IntPtr handlePointer;
  handlePointer = new IntPtr(*(Int64*)self);
  GCHandle handle = (GCHandle)handlePointer;
  handle.Target = value;
  return (MachineTreeViewDelegatesHandle*)self;
}/* SetTarget() */

unsafe static internal MachineTreeViewDelegatesHandle* AllocHandle(MachineTreeViewDelegatesHandle* self,MeldeRix.MachineTreeViewDelegates.Managed value) {
  IntPtr handlePointer;
  handlePointer = (IntPtr)GCHandle.Alloc(value);
  *(Int64*)self = (Int64)handlePointer.ToPointer();
  return (MachineTreeViewDelegatesHandle*)self;
}/* AllocHandle() */

/// <summary>
/// Retargets a machine item node callback slot; the slot must already hold a handle.
/// </summary>
[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal MachineItemNodeCallbackHandle* SetTarget(MachineItemNodeCallbackHandle* self,MeldeRix.MachineItemNodeCallbackDelegates.Managed value) {
  IntPtr handlePointer;
  handlePointer = new IntPtr(*(Int64*)self);
  GCHandle handle = (GCHandle)handlePointer;
  handle.Target = value;
  return (MachineItemNodeCallbackHandle*)self;
}/* SetTarget() */

unsafe static internal bool IsEqual2(std.NativeBlock8Part98* self,std.NativeBlock8Part98* _Right) {
  return *(Int64*)self == *(Int64*)_Right;
}/* IsEqual2() */

/// <summary>
/// Stores the int address as the position; the container pointer is unused.
/// </summary>
unsafe static internal std.NativeBlock8Part98* Assign(std.NativeBlock8Part98* self,int* _Parg,std._Container_base0* _Pvector) {
  *(Int64*)self = (Int64)_Parg;
  return (std.NativeBlock8Part98*)self;
}/* Assign() */

/// <summary>
/// Reinterprets the same address as the allocator type without any conversion, so the allocator is
/// taken to start at offset 0 of self; the other Cast methods below work the same way.
/// </summary>
unsafe static internal std.GougeReportAllocator* CastToList(std.NativeRecord30* self) {
  return (std.GougeReportAllocator*)self;
}/* CastToList() */

unsafe static internal std.CollisionInfoAllocator* CastToVector(std.NativeRecord28* self) {
  return (std.CollisionInfoAllocator*)self;
}/* CastToVector() */

unsafe static internal std.CollisionInfoAllocator* Identity(std.CollisionInfoAllocator* self,std.CollisionInfoAllocator* _Al) {
  return (std.CollisionInfoAllocator*)self;
}/* Identity() */

/// <summary>
/// Empty body: nothing is done for the given range.
/// </summary>
unsafe static internal void NoOp(std.NativeRecord70* self,int* _First,int* _Last) {
}/* NoOp() */

/// <summary>
/// 4611686018427387903 is 2^62 - 1, the largest count whose size in 4-byte ints still fits in 64
/// bits; AllocateInts enforces the same limit.
/// </summary>
unsafe static internal UInt64 MaxSize(std.NativeRecord70* self) {
  return 4611686018427387903UL;
}/* MaxSize() */

unsafe static internal void NoOp(std.NativeBlock8Part76* self,std.NativeBlock8Part76* _Right) {
}/* NoOp() */

unsafe static internal void NoOp(std.NativeBlock8Part98* self,std.NativeBlock8Part98* _Right) {
}/* NoOp() */

unsafe static internal std.GougeReportAllocator* CastToList(std.GougeReportListBase* self) {
  return (std.GougeReportAllocator*)self;
}/* CastToList() */

unsafe static internal std.RefineBoxAllocator* CastToAllocator(std.NativeRecord33* self) {
  return (std.RefineBoxAllocator*)self;
}/* CastToAllocator() */

unsafe static internal void NoOp(std.NativeRecord33* self,VerifierUtil.RefineBox* _First,VerifierUtil.RefineBox* _Last) {
}/* NoOp() */

unsafe static internal std.MeshCollisionReportAllocator* CastToAllocator(std.NativeRecord32* self) {
  return (std.MeshCollisionReportAllocator*)self;
}/* CastToAllocator() */

unsafe static internal void NoOp(std.NativeRecord32* self,VerifierUtil.MeshCollisionReport* _First,VerifierUtil.MeshCollisionReport* _Last) {
}/* NoOp() */

unsafe static internal std.CollisionInfoAllocator* CastToVector(std.CollisionInfoVector* self) {
  return (std.CollisionInfoAllocator*)self;
}/* CastToVector() */

unsafe static internal std.CollisionInfoAllocator* CastToVector2(std.NativeRecord28* self) {
  return (std.CollisionInfoAllocator*)self;
}/* CastToVector2() */

unsafe static internal void NoOp(std.NativeRecord28* self,VerifierUtil.CollisionInfo* _First,VerifierUtil.CollisionInfo* _Last) {
}/* NoOp() */

unsafe static internal VerifierUtil.CollisionInfo* AllocateCollisionInfos(std.CollisionInfoAllocator* self,UInt64 _Count) {
  UInt64 byteCount;
  void* memory;
  if (_Count > 922337203685477580UL) {
    wqe();
  }
  byteCount = _Count * 20UL;
  if (byteCount >= 4096UL) {
    memory = xls(byteCount);
  }
  else
      if (byteCount != 0UL) {
    memory = @new(byteCount);
  }
  else
      {
    memory = null;
  }
  return (VerifierUtil.CollisionInfo*)memory;
}/* AllocateCollisionInfos() */

unsafe static internal std.WoContainer* CastToVector(std.NativeRecord70* self) {
  return (std.WoContainer*)self;
}/* CastToVector() */

unsafe static internal UInt64 MaxSize(std.WoContainer* allocator) {
  return 4611686018427387903UL;
}/* MaxSize() */

unsafe static internal int* AllocateInts(std.WoContainer* self,UInt64 _Count) {
  UInt64 byteCount;
  void* memory;
  if (_Count > 4611686018427387903UL) {
    wqe();
  }
  byteCount = _Count * 4UL;
  if (byteCount >= 4096UL) {
    memory = xls(byteCount);
  }
  else
      if (byteCount != 0UL) {
    memory = @new(byteCount);
  }
  else
      {
    memory = null;
  }
  return (int*)memory;
}/* AllocateInts() */

unsafe static internal std.RefineBoxAllocator* CastToList(std.RefineBoxListBase* self) {
  return (std.RefineBoxAllocator*)self;
}/* CastToList() */

unsafe static internal std.MeshCollisionReportAllocator* CastToAllocator(std.MeshCollisionReportListBase* self) {
  return (std.MeshCollisionReportAllocator*)self;
}/* CastToAllocator() */

unsafe static internal std.CollisionInfoAllocator* CastToVector2(std.CollisionInfoVector* self) {
  return (std.CollisionInfoAllocator*)self;
}/* CastToVector2() */

unsafe static internal std.WoContainer* CastToVector(std.XnContainer* self) {
  return (std.WoContainer*)self;
}/* CastToVector() */

/// <summary>
/// Forwards the range to adls and returns what it returns; the double overload below uses adlv.
/// </summary>
unsafe static internal int* CopyRange(int* _First,int* _Last,int* _Dest) {
  return (int*)adls(_First,_Last,_Dest);
}/* CopyRange() */

unsafe static internal int* GetPointer(int** _It) {
  return (int*)*(Int64*)_It;
}/* GetPointer() */

/// <summary>
/// Subtracts the two stored addresses and shifts right by 2 to count 4-byte ints; addresses 40
/// bytes apart give 10.
/// </summary>
unsafe static internal Int64 Distance(int** _First,int** _Last) {
  return (*(Int64*)_Last - *(Int64*)_First) >> 2;
}/* Distance() */

unsafe static internal int* GetPointer(int** _It,Int64 _Off) {
  return (int*)(int*)*(Int64*)_It;
}/* GetPointer() */

unsafe static internal double* CopyRange(double* _First,double* _Last,double* _Dest) {
  return (double*)adlv(_First,_Last,_Dest);
}/* CopyRange() */

unsafe static internal double* GetPointer(double** _It) {
  return (double*)*(Int64*)_It;
}/* GetPointer() */

/// <summary>
/// Shifting right by 3 counts 8-byte doubles; addresses 40 bytes apart give 5.
/// </summary>
unsafe static internal Int64 Distance(double** _First,double** _Last) {
  return (*(Int64*)_Last - *(Int64*)_First) >> 3;
}/* Distance() */

unsafe static internal double* GetPointer(double** _It,Int64 _Off) {
  return (double*)(double*)*(Int64*)_It;
}/* GetPointer() */

/// <summary>
/// True for an object of SectionPlaneDefinition or a derived type; null gives false.
/// </summary>
static internal bool IsSectionPlane(object u) {
  return u is MeldeRix.SectionPlaneDefinition;
}/* IsSectionPlane() */

/// <summary>
/// Walks the width-by-height rectangle at (x, y) as nested rectangular rings, outermost first. For
/// each pixel it calls afrl with the functor's first 8-byte field and the pixel's (column, row).
/// Each ring goes along the top edge left to right, down the right edge, along the bottom right to
/// left, then up the left edge. The next ring moves stepSize inward on every side. A width of 0 or
/// less visits nothing.
/// </summary>
unsafe static internal void VisitBoundaryPixels(Int32 x,Int32 y,Int32 width,Int32 height,MeldeRix.CheckPixelFunctor* m_t,Int32 stepSize) {
  Int32 left;
  Int32 right;
  Int32 bottom;
  Int32 diagonal;
  Int32 rightColumnOffset;
  Int32 rowOffset;
  Int32 topRowOffset;
  Int32 column;
  Int32 row;
  right = x + width;
  if (x < right) {
    left = x + 1;
    // right - x - width is zero, so bottom is y + height - 2 and bottom + 1 is the last row.
    // diagonal + 1 + bottom works out to the last column, x + width - 1, and topRowOffset + left
    // is the top row, y.
    bottom = right - x - width + y + height - 2;
    diagonal = x - y - height + width;
    rightColumnOffset = diagonal + 1;
    rowOffset = y - x;
    topRowOffset = rowOffset - 1;
    // Trace for a 4x4 rectangle at (0,0) with stepSize 1. The first ring visits (0,0) to (3,0),
    // (3,1) to (3,3), (2,3) to (0,3), then (0,2) and (0,1), 12 pixels in all. The second ring
    // visits (1,1), (2,1), (2,2) and (1,2). Then left becomes 3 and right 2, so the walk stops
    // with all 16 pixels visited once.
    while (topRowOffset + left < bottom + 2) {
      column = left - 1;
      while (column < right) {
        afrl(*(Int64*)m_t,column,topRowOffset + left);
        column += stepSize;
      }
      row = left + rowOffset;
      while (row < bottom + 2) {
        afrl(*(Int64*)m_t,rightColumnOffset + bottom,row);
        row += stepSize;
      }
      column = diagonal + bottom;
      while (column >= left - 1) {
        afrl(*(Int64*)m_t,column,bottom + 1);
        column -= stepSize;
      }
      // The left edge stops at row left + rowOffset, one row below the top, because the top-edge
      // loop covers the top-left corner.
      row = bottom;
      while (row >= left + rowOffset) {
        afrl(*(Int64*)m_t,left - 1,row);
        row -= stepSize;
      }
      // Shrinking left, right and bottom by stepSize moves three sides inward; the top row follows
      // because it is computed from left.
      left += stepSize;
      right -= stepSize;
      bottom -= stepSize;
      // Stops once the left column reaches the right bound, when no columns remain.
      if (left - 1 >= right) {
        break;
      }
    }
  }
}/* VisitBoundaryPixels() */

unsafe static internal std.GougeReportAllocator* Identity(std.GougeReportAllocator* _Arg) {
  return _Arg;
}/* Identity() */

unsafe static internal std.NativeValueHolder* Identity(std.NativeValueHolder* _Val) {
  return _Val;
}/* Identity() */

/// <summary>
/// Forwards to admf with self viewed as its collision allocator and returns admf's result.
/// </summary>
unsafe static internal VerifierUtil.CollisionInfo* CopyCollisions(std.NativeRecord28* self,VerifierUtil.CollisionInfo* _First,VerifierUtil.CollisionInfo* _Last,VerifierUtil.CollisionInfo* _Dest) {
  return (VerifierUtil.CollisionInfo*)admf(_First,_Last,_Dest,(std.CollisionInfoAllocator*)self);
}/* CopyCollisions() */

unsafe static internal std.NativePair* Identity(std.NativePair* _Val) {
  return _Val;
}/* Identity() */

unsafe static internal int* Identity(int* _Ptr) {
  return _Ptr;
}/* Identity() */

/// <summary>
/// Copies the 32-bit value into _Ptr; the allocator argument is not read.
/// </summary>
unsafe static internal void AssignValue(std.WoContainer* allocator,int* _Ptr,int* value) {
  *(Int32*)_Ptr = *(Int32*)value;
}/* AssignValue() */

unsafe static internal void NoOp(VerifierUtil.RefineBox* _First,VerifierUtil.RefineBox* _Last,std.RefineBoxAllocator* _Al) {
}/* NoOp() */

unsafe static internal void NoOp(VerifierUtil.MeshCollisionReport* _First,VerifierUtil.MeshCollisionReport* _Last,std.MeshCollisionReportAllocator* _Al) {
}/* NoOp() */

unsafe static internal void NoOp(VerifierUtil.CollisionInfo* _First,VerifierUtil.CollisionInfo* _Last,std.CollisionInfoAllocator* _Al) {
}/* NoOp() */

/// <summary>
/// Same limit as AllocateCollisionInfos; below it the product is exact, so a count of 3 gives 60
/// bytes.
/// </summary>
static internal UInt64 ByteSizeForCollisions(UInt64 _Count) {
  if (_Count > 922337203685477580UL) {
    wqe();
  }
  return _Count * 20UL;
}/* ByteSizeForCollisions() */

unsafe static internal int* GetPointer2(int** _It) {
  return (int*)*(Int64*)_It;
}/* GetPointer2() */

/// <summary>
/// Passes the math exception to aink as its base exception type.
/// </summary>
unsafe static internal void ThrowException(misc.mwMathException* self) {
  aink((misc.mwException*)self);
}/* ThrowException() */

/// <summary>
/// Same lookup as GetOverlayList, cast to the managed mesh collision report.
/// </summary>
[SecuritySafeCritical]
unsafe static internal MeldeRix.MeshCollisionReport GetReport(MeshCollisionReportHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  return (MeldeRix.MeshCollisionReport)handle.Target;
}/* GetReport() */

[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(MeshCollisionReportHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

/// <summary>
/// Same lookup, cast to the managed gouge report; FreeHandle below releases that slot.
/// </summary>
[SecuritySafeCritical]
unsafe static internal MeldeRix.GougeReport GetReport(GougeReportHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  return (MeldeRix.GougeReport)handle.Target;
}/* GetReport() */

[SecurityCritical]
[DebuggerStepThrough]
unsafe static internal void FreeHandle(GougeReportHandle* self) {
  IntPtr handlePointer;
  GCHandle handle;
  handlePointer = new IntPtr(*(Int64*)self);
  handle = (GCHandle)handlePointer;
  handle.Free();
  *(Int64*)self = 0L;
}/* FreeHandle() */

unsafe static internal std.MeshCollisionReportAllocator* Identity(std.MeshCollisionReportAllocator* self) {
  return (std.MeshCollisionReportAllocator*)self;
}/* Identity() */

/// <summary>
/// Calls ReleaseGlState first, then deletes the 280-byte object when bit 0 of flags is set, the
/// same flag rule as the 16-byte Destroy overloads.
/// </summary>
unsafe static internal void* Destroy(MeldeRix.OpenGLContextState* self,UInt32 flags) {
  ReleaseGlState(self);
  if ((flags & 1UL) != 0) {
    delete((void*)self,280UL);
  }
  return self;
}/* Destroy() */

unsafe static internal void NoOp(int** _First,int** _Last) {
}/* NoOp() */

/// <summary>
/// Copies the 8-byte position from _UIt into _It; the double overload below does the same.
/// </summary>
unsafe static internal void AssignIterator(int** _It,int** _UIt) {
  *(Int64*)_It = *(Int64*)_UIt;
}/* AssignIterator() */

unsafe static internal void NoOp(double** _First,double** _Last) {
}/* NoOp() */

unsafe static internal void AssignIterator(double** _It,double** _UIt) {
  *(Int64*)_It = *(Int64*)_UIt;
}/* AssignIterator() */

unsafe static internal std.TupleIndex* Identity(std.TupleIndex* _Arg) {
  return (std.TupleIndex*)_Arg;
}/* Identity() */

unsafe static internal std.TupleIndexBase* Identity(std.TupleIndexBase* _Arg) {
  return (std.TupleIndexBase*)_Arg;
}/* Identity() */

unsafe static internal std.GougeReportAllocator* Identity2(std.GougeReportAllocator* _Arg) {
  return (std.GougeReportAllocator*)_Arg;
}/* Identity2() */

unsafe static internal std.CollisionInfoAllocator* Identity(std.CollisionInfoAllocator* _Arg) {
  return (std.CollisionInfoAllocator*)_Arg;
}/* Identity() */

unsafe static internal VerifierUtil.CollisionInfo* GetPointer(VerifierUtil.CollisionInfo** _It) {
  return (VerifierUtil.CollisionInfo*)*(Int64*)_It;
}/* GetPointer() */

unsafe static internal VerifierUtil.GougeReport* Identity(VerifierUtil.GougeReport* _Ptr) {
  return _Ptr;
}/* Identity() */

/// <summary>
/// Passes the report to adml with a zero second argument; the allocator is not read.
/// </summary>
unsafe static internal void ClearReport(std.GougeReportAllocator* allocator,VerifierUtil.GougeReport* _Ptr) {
  adml(_Ptr,0U);
}/* ClearReport() */

unsafe static internal void NoOp(std.NativeBlock24Part27* self) {
}/* NoOp() */

unsafe static internal void NoOp(cncsim.mwMachineItemNode* self,std.AllocatorSpecifier specifier) {
}/* NoOp() */

unsafe static internal VerifierUtil.CollisionInfo* Identity(VerifierUtil.CollisionInfo* _Ptr) {
  return _Ptr;
}/* Identity() */

unsafe static internal VerifierUtil.CollisionInfo* Identity2(VerifierUtil.CollisionInfo* _Arg) {
  return _Arg;
}/* Identity2() */

/// <summary>
/// Writes the stock node address into the first 8 bytes; GetStock and GetStock2 read it back from
/// there.
/// </summary>
unsafe static internal std.NativeRecord09* SetStock(std.NativeRecord09* self,cncsim.mwStockNode* stock) {
  *(Int64*)self = (Int64)stock;
  return (std.NativeRecord09*)self;
}/* SetStock() */

/// <summary>
/// Writes nothing and returns self.
/// </summary>
unsafe static internal std.NativeCompressedPair* Construct(std.NativeCompressedPair* self,std._Exact_args_t tag,std.TupleIndex* _This_arg) {
  return (std.NativeCompressedPair*)self;
}/* Construct() */

/// <summary>
/// Copies the 32-bit value into the block's first four bytes.
/// </summary>
unsafe static internal std.NativeBlock4Part18* Assign(std.NativeBlock4Part18* self,int* _Arg) {
  *(Int32*)self = *(Int32*)_Arg;
  return (std.NativeBlock4Part18*)self;
}/* Assign() */

unsafe static internal std.NativeRecord09* Identity(std.NativeRecord09* _Arg) {
  return _Arg;
}/* Identity() */

unsafe static internal int* Identity(int* _Tid,std.NativeRecord09* _Ut) {
  return _Tid;
}/* Identity() */

unsafe static internal std.TupleIndex* CastToId(std.NativeRecord12* _Tuple) {
  return (std.TupleIndex*)_Tuple;
}/* CastToId() */

/// <summary>
/// Ignores _Tid and reads the stock address from the first 8 bytes of _Ut, the field that SetStock
/// writes.
/// </summary>
unsafe static internal cncsim.mwStockNode* GetStock(std.TupleIndex* _Tid,std.NativeRecord09* _Ut) {
  return (cncsim.mwStockNode*)*(Int64*)_Ut;
}/* GetStock() */

unsafe static internal std.NativeRecord09* SetStock2(std.NativeRecord09* self,cncsim.mwStockNode* _This_arg) {
  *(Int64*)self = (Int64)_This_arg;
  return (std.NativeRecord09*)self;
}/* SetStock2() */

unsafe static internal std.NativeTupleHolder* Identity(std.NativeTupleHolder* self,std.TupleIndex* _Arg) {
  return (std.NativeTupleHolder*)self;
}/* Identity() */

unsafe static internal int* Identity2(int* _Tid,std.NativeRecord09* _Ut) {
  return _Tid;
}/* Identity2() */

unsafe static internal cncsim.mwStockNode* GetStock2(std.TupleIndex* _Tid,std.NativeRecord09* _Ut) {
  return (cncsim.mwStockNode*)*(Int64*)_Ut;
}/* GetStock2() */

/// <summary>
/// The tag argument only selects this overload; the write matches SetStock above.
/// </summary>
unsafe static internal std.NativeRecord09* SetStock(std.NativeRecord09* self,std._Exact_args_t tag,cncsim.mwStockNode* _This_arg) {
  *(Int64*)self = (Int64)_This_arg;
  return (std.NativeRecord09*)self;
}/* SetStock() */

unsafe static internal cncsim.mwStockNode* GetStock(std.NativeRecord09* _Tuple) {
  return (cncsim.mwStockNode*)*(Int64*)_Tuple;
}/* GetStock() */

/// <summary>
/// Stores the stock address in the first 8 bytes of this block type.
/// </summary>
unsafe static internal std.NativeBlock8Part15* SetStock(std.NativeBlock8Part15* self,cncsim.mwStockNode* _Arg) {
  *(Int64*)self = (Int64)_Arg;
  return (std.NativeBlock8Part15*)self;
}/* SetStock() */

/// <summary>
/// Returns _Where unchanged and ignores size, so the object is built in memory the caller already
/// owns. The matching delete below does nothing, which leaves that memory with its owner.
/// </summary>
unsafe static internal void* PlacementNew(UInt64 size,void* _Where,cb.__clr_placement_new_t tag) {
  return (void*)_Where;
}/* PlacementNew() */

unsafe static internal void delete(void* memory,void* place,cb.__clr_placement_new_t tag) {
}/* delete() */

/// <summary>
/// Writes the extended stack trace of exp to DebugWin after the "Backup Exception: " prefix.
/// Nothing is rethrown, so the caller continues after this returns.
/// </summary>
static internal void LogBackupException7(Exception exp) {
  String stackTrace;
  stackTrace = MeldeRix.Util.ExceptionUtils.GetExtendedStackTrace(exp);
  MeldeRix.Util.DebugWin.WriteLine("Backup Exception: " + stackTrace);
}/* LogBackupException7() */

/// <summary>
/// A sampleCount of zero or less falls back to 600. The result is the size adow reports for the box
/// divided by that count, computed in double and narrowed to float. A size of 300 with sampleCount
/// 0 gives 0.5; with 150 it gives 2.
/// </summary>
unsafe static internal Single ComputeSampleRatio(Int32 sampleCount,cadcam.HnPointer* boundingBox) {
  Int32 effectiveCount;
  Single boxSize;
  if (sampleCount > 0) {
    effectiveCount = sampleCount;
  }
  else
      {
    effectiveCount = 600;
  }
  sampleCount = effectiveCount;
  boxSize = adow(boundingBox);
  return (Single)((Double)boxSize / (Double)(Single)sampleCount);
}/* ComputeSampleRatio() */

/// <summary>
/// Stores the strategy enum as the object's first 32-bit field and returns self so calls can be
/// chained.
/// </summary>
unsafe static internal cncsim.mwGeometryRevolvingStrategy* SetStrategy(cncsim.mwGeometryRevolvingStrategy* self,cncsim.mwGeometryRevolvingStrategy.Strategy strategy) {
  *((Int32*)self) = (Int32)strategy;
  return (cncsim.mwGeometryRevolvingStrategy*)self;
}/* SetStrategy() */

}
