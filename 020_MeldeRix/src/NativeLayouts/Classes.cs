/*
 * Lets managed code hold native objects in two forms. Fixed-size value structs carry the raw bytes
 * of a native object and offer static copy and destroy entry points that pass the struct's address
 * to Module1 functions. The handle classes in MeldeRix.detail each own a separate 16-byte copy of
 * a native object, hand its address out through Get, and release it in Dispose. Some handles also
 * keep an "X was not disposed." string reachable through a GCHandle: Dispose(true) discards it
 * quietly, while Dispose(false) turns it into an ApplicationException. SharedRegistry is a
 * process-wide instance built by its static constructor, and its Dispose releases two members in a
 * fixed order.
 */
#pragma warning disable 1591

namespace NativeLayouts
{
      /// <summary>
      /// StructLayout Size makes this struct 16 bytes although only one 8-byte long is declared, so
      /// pointer arithmetic and arrays over NativeBlob step by 16. Its contents are never read in
      /// C#. They are handled only through the Module1 calls in the static methods, and plain C#
      /// assignment copies the bytes without calling CopyBlob.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      public unsafe struct NativeBlob
      {
            /// <summary>
            /// The only declared storage. It fills offset 0 to 7 of the 16-byte layout, and the
            /// remaining bytes come from the Size setting.
            /// </summary>
            private long data;

            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyBlob(NativeLayouts.NativeBlob* @this, NativeLayouts.NativeBlob* rhs)
            {
                  // Only the destination is tested. A null rhs still reaches bllk whenever @this
                  // is non-null.
                  if (@this != null)
                  {
                        global::Module1.bllk(@this, rhs);
                  }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyBlob(NativeLayouts.NativeBlob* @this)
            {
                  global::Module1.cjgj(@this);
            }
      }
      
      /// <summary>
      /// Same copy-and-destroy scheme as NativeBlob, but the layout is 8 bytes, so the single long
      /// fills the whole struct with no extra padding. It is internal, whereas NativeBlob is
      /// public.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
      internal unsafe struct NativeToken
      {
            private long data;

            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyToken(NativeLayouts.NativeToken* @this, NativeLayouts.NativeToken* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.clxs(@this, rhs);
                  }
            }
            
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyToken(NativeLayouts.NativeToken* @this)
            {
                  global::Module1.clxe(@this);
            }
      }
}
namespace MeldeRix.detail
{
      /// <summary>
      /// Owns one heap block holding a copy of a Record16Item056 and releases it on Dispose.
      /// Lifecycle: the constructor fills m_ppNative, Get returns it while non-null, and Dispose
      /// nulls it. This class's constructor never creates a not-disposed message, so both Dispose
      /// paths end in releasing the copy.
      /// </summary>
      public unsafe class NativeMapHandle : global::System.IDisposable
      {
            private global::NativeLayouts.Record16Item056* m_ppNative;

            /// <summary>
            /// Optional message block that makes Dispose(false) throw. In this class it is null
            /// from construction onward, and both release methods leave it null.
            /// </summary>
            private global::NativeErrorMessage* m_notDisposedErrorMessage;

            /// <summary>
            /// The caller's pointer is only read during construction and is not kept. The handle
            /// stores whatever Module1.bkyl returns for the freshly requested block, so later
            /// changes to the caller's object do not reach this handle's copy.
            /// </summary>
            public NativeMapHandle(global::NativeLayouts.Record16Item056* native)
            {
                  global::NativeLayouts.Record16Item056* copy;
                  global::NativeLayouts.Record16Item056* storage;
                  // The 16 requested here must match the 16 given to Module1.delete in
                  // ReleaseUnmanagedResources1. If one size is changed without the other,
                  // allocation and release no longer agree.
                  storage = (global::NativeLayouts.Record16Item056*)global::Module1.@new((ulong)16);
                  // If @new returns null, bkyl is skipped and m_ppNative stays null, so the very
                  // first Get throws ObjectDisposedException.
                  if (storage != null)
                  {
                        copy = global::Module1.bkyl(storage, native);
                  }
                  else
                  {
                        copy = default(global::NativeLayouts.Record16Item056*);
                  }
                  this.m_ppNative = copy;
                  // Because the message stays null, the ApplicationException branch in
                  // ReleaseUnmanagedResources1 is never taken for this class.
                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
            }

            /// <summary>
            /// Release path for Dispose(true). Any message is discarded first: bjju is called, its
            /// 8-byte block is deleted and the field is cleared. Only then does
            /// ReleaseUnmanagedResources1 run, and it now finds no message and frees the native
            /// copy. Trace: message set and copy set gives bjju, delete of 8 bytes, field set to
            /// null, then cjhf, delete of 16 bytes, and the pointer set to null.
            /// </summary>
            private void ReleaseUnmanagedResources0()
            {
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        // bjju gets the message before its block is returned. The 8 matches the
                        // size a MakeNotDisposedErrorMessage requests in the classes that have
                        // one.
                        global::Module1.bjju(errorMessage);
                        global::Module1.delete((void*)errorMessage, (ulong)8);
                  }

                  // Clearing the field here is what keeps ReleaseUnmanagedResources1 out of its
                  // throwing branch. If these two steps were swapped, explicit disposal would
                  // raise the not-disposed exception.
                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                  this.ReleaseUnmanagedResources1();
            }

            /// <summary>
            /// Common release step. If a message is still present, which happens only when
            /// Dispose(false) is reached without an earlier Dispose(true), it throws an
            /// ApplicationException instead of releasing the copy. Otherwise it passes the copy to
            /// cjhf, returns its 16 bytes and nulls the pointer.
            /// </summary>
            private void ReleaseUnmanagedResources1()
            {
                  global::NativeLayouts.Record16Item056* native;
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::System.ApplicationException exception;
                        // The exception text comes from Module1.bjjw before bjjv is called on the
                        // same message, so the text is read first.
                        exception = new global::System.ApplicationException(message: global::Module1.bjjw(errorMessage));
                        // The field is read again after the exception is built, and bjjv is called
                        // with 1 only if the message is still set.
                        errorMessage = this.m_notDisposedErrorMessage;
                        if ((errorMessage != null))
                        {
                              global::Module1.bjjv(errorMessage, (uint)1);
                        }

                        // The field is cleared before throwing, so a later release call passes
                        // this branch and reaches the native copy. The throw itself comes before
                        // m_ppNative is looked at, so on this path the pointer keeps its value.
                        this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                        throw exception;
                  }

                  native = this.m_ppNative;
                  // The null test makes repeated release harmless. After the first pass m_ppNative
                  // is null, so neither cjhf nor delete runs a second time.
                  if ((native != null))
                  {
                        global::Module1.cjhf(native);
                        global::Module1.delete((void*)native, (ulong)16);
                  }

                  // Once the pointer is null, Get and AssertNotDisposed both throw from now on.
                  this.m_ppNative = default(global::NativeLayouts.Record16Item056*);
            }

            public global::NativeLayouts.Record16Item056* Get()
            {
                  global::NativeLayouts.Record16Item056* native;
                  native = this.m_ppNative;
                  if ((native == null))
                  {
                        // The sentence is given as objectName, so it appears in the exception
                        // where the object's name would normally go.
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }

                  return native;
            }

            /// <summary>
            /// Runs the same null test as Get without returning anything, for callers that only
            /// need to know the handle is still live.
            /// </summary>
            private void AssertNotDisposed()
            {
                  if ((this.m_ppNative == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }
            }

            /// <summary>
            /// true means an explicit Dispose() call, which discards the message and releases the
            /// copy. false goes straight to ReleaseUnmanagedResources1, which throws if a message
            /// is still present. MarshalAs U1 makes the flag one byte wide when it crosses an
            /// interop boundary.
            /// </summary>
            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                  if (disposing)
                  {
                        this.ReleaseUnmanagedResources0();
                  }
                  else
                  {
                        this.ReleaseUnmanagedResources1();
                  }
            }

            /// <summary>
            /// Public disposal. It releases through the quiet path, then GC.SuppressFinalize
            /// removes the object from finalization so a finalizer does not run for it afterwards.
            /// Calling it twice is harmless because both pointers are already null.
            /// </summary>
            public void Dispose()
            {
                  this.Dispose(true);
                  global::System.GC.SuppressFinalize(this);
            }
      }
      /// <summary>
      /// Same ownership scheme as NativeMapHandle, applied to NativeBlock1144. The copy is built by
      /// Module1.bljg and released by Module1.cjsx. No message is ever created here either.
      /// </summary>
      public unsafe class NativeListHandle : global::System.IDisposable
      {
            /// <summary>
            /// 16-byte block owned by this handle; null after release or when allocation returned
            /// null.
            /// </summary>
            private global::NativeLayouts.NativeBlock1144* m_ppNative;

            private global::NativeErrorMessage* m_notDisposedErrorMessage;

            /// <summary>
            /// Requests 16 bytes and lets bljg fill them from the caller's object. The handle keeps
            /// the new block, not the argument.
            /// </summary>
            public NativeListHandle(global::NativeLayouts.NativeBlock1144* native)
            {
                  global::NativeLayouts.NativeBlock1144* copy;
                  global::NativeLayouts.NativeBlock1144* storage;
                  storage = (global::NativeLayouts.NativeBlock1144*)global::Module1.@new((ulong)16);
                  if (storage != null)
                  {
                        copy = global::Module1.bljg(storage, native);
                  }
                  else
                  {
                        copy = default(global::NativeLayouts.NativeBlock1144*);
                  }
                  // A null result from @new leaves the handle in the released state right from
                  // construction.
                  this.m_ppNative = copy;
                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
            }

            /// <summary>
            /// Message first, copy second. This is the same order as NativeMapHandle, so an
            /// explicit Dispose never throws the not-disposed exception.
            /// </summary>
            private void ReleaseUnmanagedResources0()
            {
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::Module1.bjju(errorMessage);
                        global::Module1.delete((void*)errorMessage, (ulong)8);
                  }

                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                  this.ReleaseUnmanagedResources1();
            }

            /// <summary>
            /// Throws an ApplicationException if a message survives; otherwise it releases the
            /// block through cjsx and a 16-byte delete, then nulls the pointer so further calls do
            /// nothing.
            /// </summary>
            private void ReleaseUnmanagedResources1()
            {
                  global::NativeLayouts.NativeBlock1144* native;
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::System.ApplicationException exception;
                        exception = new global::System.ApplicationException(message: global::Module1.bjjw(errorMessage));
                        errorMessage = this.m_notDisposedErrorMessage;
                        if ((errorMessage != null))
                        {
                              global::Module1.bjjv(errorMessage, (uint)1);
                        }

                        this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                        throw exception;
                  }

                  native = this.m_ppNative;
                  if ((native != null))
                  {
                        // cjsx runs before delete, so the block's storage is returned only after
                        // cjsx has been called with it.
                        global::Module1.cjsx(native);
                        global::Module1.delete((void*)native, (ulong)16);
                  }

                  this.m_ppNative = default(global::NativeLayouts.NativeBlock1144*);
            }

            /// <summary>
            /// Gives out the owned NativeBlock1144 address or throws ObjectDisposedException once
            /// the pointer is null.
            /// </summary>
            public global::NativeLayouts.NativeBlock1144* Get()
            {
                  global::NativeLayouts.NativeBlock1144* native;
                  native = this.m_ppNative;
                  if ((native == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }

                  return native;
            }

            private void AssertNotDisposed()
            {
                  if ((this.m_ppNative == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }
            }

            /// <summary>
            /// Routes true to the path that discards the message and false to the path that throws
            /// on a leftover message.
            /// </summary>
            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                  if (disposing)
                  {
                        this.ReleaseUnmanagedResources0();
                  }
                  else
                  {
                        this.ReleaseUnmanagedResources1();
                  }
            }

            /// <summary>
            /// Quiet disposal followed by GC.SuppressFinalize. It can be called any number of
            /// times.
            /// </summary>
            public void Dispose()
            {
                  this.Dispose(true);
                  global::System.GC.SuppressFinalize(this);
            }
      }
      /// <summary>
      /// Handle for a NativeBlock1155 copy. Construction goes through blkq and release through
      /// cjti, with the same null-means-released rule as the classes above, and no message is set.
      /// </summary>
      public unsafe class NativeStreamHandle4 : global::System.IDisposable
      {
            private global::NativeLayouts.NativeBlock1155* m_ppNative;

            private global::NativeErrorMessage* m_notDisposedErrorMessage;

            /// <summary>
            /// The new block's address comes from blkq's return value, not from the storage pointer
            /// directly. If blkq returned a different address, that is the one later released.
            /// </summary>
            public NativeStreamHandle4(global::NativeLayouts.NativeBlock1155* native)
            {
                  global::NativeLayouts.NativeBlock1155* copy;
                  global::NativeLayouts.NativeBlock1155* storage;
                  storage = (global::NativeLayouts.NativeBlock1155*)global::Module1.@new((ulong)16);
                  if (storage != null)
                  {
                        copy = global::Module1.blkq(storage, native);
                  }
                  else
                  {
                        copy = default(global::NativeLayouts.NativeBlock1155*);
                  }
                  this.m_ppNative = copy;
                  // A null message means either Dispose path reaches cjti.
                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
            }

            /// <summary>
            /// Clears any message before delegating. It is the only way to release without the
            /// ApplicationException branch once a message exists.
            /// </summary>
            private void ReleaseUnmanagedResources0()
            {
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::Module1.bjju(errorMessage);
                        global::Module1.delete((void*)errorMessage, (ulong)8);
                  }

                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                  this.ReleaseUnmanagedResources1();
            }

            /// <summary>
            /// A message left in place raises an exception built from bjjw's text. Without one, the
            /// block is released through cjti and delete(16), and then forgotten.
            /// </summary>
            private void ReleaseUnmanagedResources1()
            {
                  global::NativeLayouts.NativeBlock1155* native;
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::System.ApplicationException exception;
                        exception = new global::System.ApplicationException(message: global::Module1.bjjw(errorMessage));
                        errorMessage = this.m_notDisposedErrorMessage;
                        if ((errorMessage != null))
                        {
                              global::Module1.bjjv(errorMessage, (uint)1);
                        }

                        this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                        throw exception;
                  }

                  native = this.m_ppNative;
                  if ((native != null))
                  {
                        global::Module1.cjti(native);
                        global::Module1.delete((void*)native, (ulong)16);
                  }

                  this.m_ppNative = default(global::NativeLayouts.NativeBlock1155*);
            }

            /// <summary>
            /// Returns the live pointer. After Dispose this throws rather than handing out a freed
            /// address.
            /// </summary>
            public global::NativeLayouts.NativeBlock1155* Get()
            {
                  global::NativeLayouts.NativeBlock1155* native;
                  native = this.m_ppNative;
                  if ((native == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }

                  return native;
            }

            private void AssertNotDisposed()
            {
                  if ((this.m_ppNative == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }
            }

            /// <summary>
            /// Only disposing true clears the message before release. false keeps it and lets
            /// ReleaseUnmanagedResources1 act on it.
            /// </summary>
            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                  if (disposing)
                  {
                        this.ReleaseUnmanagedResources0();
                  }
                  else
                  {
                        this.ReleaseUnmanagedResources1();
                  }
            }

            /// <summary>
            /// Standard dispose pattern: release now, then skip finalization.
            /// </summary>
            public void Dispose()
            {
                  this.Dispose(true);
                  global::System.GC.SuppressFinalize(this);
            }
      }
      /// <summary>
      /// Handle for a NativeBlock116 copy that also records the owning managed type's name. When
      /// given a non-null name, a call to Dispose(false) without an earlier Dispose() throws an
      /// ApplicationException. For example, with "Part" the stored string is "Part was not
      /// disposed.". Dispose() removes that string before releasing, so explicit disposal stays
      /// quiet.
      /// </summary>
      public unsafe class NativeSmartPointerHandle : global::System.IDisposable
      {
            /// <summary>
            /// 16-byte block filled by bllq or eglz, depending on the constructor, and released by
            /// cjuf.
            /// </summary>
            private global::NativeLayouts.NativeBlock116* m_ppNative;

            /// <summary>
            /// Pointer to an 8-byte block holding a GCHandle to the not-disposed string. It is null
            /// when the name was null or allocation failed, and it is cleared by either release
            /// path.
            /// </summary>
            private global::NativeErrorMessage* m_notDisposedErrorMessage;

            /// <summary>
            /// Pointer overload: copies through Module1.bllq. The message is built after the copy,
            /// so if building it throws, m_ppNative has already been assigned.
            /// </summary>
            public NativeSmartPointerHandle(global::NativeLayouts.NativeBlock116* native, string managedTypeName)
            {
                  global::NativeLayouts.NativeBlock116* copy;
                  global::NativeLayouts.NativeBlock116* storage;
                  storage = (global::NativeLayouts.NativeBlock116*)global::Module1.@new((ulong)16);
                  if (storage != null)
                  {
                        copy = global::Module1.bllq(storage, native);
                  }
                  else
                  {
                        copy = default(global::NativeLayouts.NativeBlock116*);
                  }
                  this.m_ppNative = copy;
                  // A null managedTypeName yields a null message, and then Dispose(false) releases
                  // the copy without throwing.
                  this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
            }
            
            /// <summary>
            /// Reference overload for a struct held by value. The copy is made through Module1.eglz
            /// rather than bllq.
            /// </summary>
            public NativeSmartPointerHandle(ref global::NativeLayouts.NativeBlock116 native, string managedTypeName)
            {
                  // fixed pins the caller's struct so its address stays valid while eglz reads
                  // from it, even if the struct lives inside a movable managed object.
                  fixed (global::NativeLayouts.NativeBlock116* source = &native)
                  {
                        global::NativeLayouts.NativeBlock116* copy;
                        global::NativeLayouts.NativeBlock116* storage;
                        storage = (global::NativeLayouts.NativeBlock116*)global::Module1.@new((ulong)16);
                        if (storage != null)
                        {
                              copy = global::Module1.eglz(storage, source);
                        }
                        else
                        {
                              copy = default(global::NativeLayouts.NativeBlock116*);
                        }
                        this.m_ppNative = copy;
                  }
                  // The message is created outside the fixed block. Only the copy needs the pinned
                  // address.
                  this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
            }

            /// <summary>
            /// Frees the GCHandle-bearing block through bjju and delete(8) before releasing the
            /// copy. This clearing is what separates explicit disposal from the throwing path.
            /// </summary>
            private void ReleaseUnmanagedResources0()
            {
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::Module1.bjju(errorMessage);
                        global::Module1.delete((void*)errorMessage, (ulong)8);
                  }

                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                  this.ReleaseUnmanagedResources1();
            }

            /// <summary>
            /// With the message still present it builds the exception, calls bjjv with 1, clears
            /// the field and throws, leaving m_ppNative set. Otherwise it releases the copy through
            /// cjuf and delete(16).
            /// </summary>
            private void ReleaseUnmanagedResources1()
            {
                  global::NativeLayouts.NativeBlock116* native;
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::System.ApplicationException exception;
                        // The exception message is whatever string bjjw produces from the stored
                        // handle block.
                        exception = new global::System.ApplicationException(message: global::Module1.bjjw(errorMessage));
                        errorMessage = this.m_notDisposedErrorMessage;
                        if ((errorMessage != null))
                        {
                              global::Module1.bjjv(errorMessage, (uint)1);
                        }

                        this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                        throw exception;
                  }

                  native = this.m_ppNative;
                  if ((native != null))
                  {
                        // The release function is cjuf; the copy was made by bllq or eglz,
                        // depending on the constructor.
                        global::Module1.cjuf(native);
                        global::Module1.delete((void*)native, (ulong)16);
                  }

                  this.m_ppNative = default(global::NativeLayouts.NativeBlock116*);
            }

            /// <summary>
            /// Returns the owned NativeBlock116 address or throws if it has been released or was
            /// never allocated.
            /// </summary>
            public global::NativeLayouts.NativeBlock116* Get()
            {
                  global::NativeLayouts.NativeBlock116* native;
                  native = this.m_ppNative;
                  if ((native == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }

                  return native;
            }

            /// <summary>
            /// Null test on m_ppNative only. The message field plays no part in whether the handle
            /// counts as disposed.
            /// </summary>
            private void AssertNotDisposed()
            {
                  if ((this.m_ppNative == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }
            }

            /// <summary>
            /// Builds the message block. For a null name it returns null without allocating.
            /// Otherwise it requests 8 bytes, allocates a GCHandle to name + " was not disposed."
            /// and writes the handle's value into those 8 bytes, which match a pointer's size.
            /// </summary>
            private static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
            {
                  global::NativeErrorMessage* storage;
                  global::NativeErrorMessage* created;
                  global::NativeErrorMessage* result;
                  if ((managedTypeName == null))
                  {
                        result = default(global::NativeErrorMessage*);
                  }
                  else
                  {
                        // If @new returns null, created becomes null and completed is still set,
                        // so nothing is deleted and the handle simply has no message.
                        storage = (global::NativeErrorMessage*)global::Module1.@new((ulong)8);
                        bool completed = default(bool);
                        try
                        {
                              if ((storage != null))
                              {
                                    global::System.IntPtr handle;
                                    // GCHandle.Alloc with one argument creates a normal handle,
                                    // which keeps the string reachable even though no managed
                                    // field refers to it. Only the handle's raw value is kept in
                                    // native memory.
                                    handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(value: managedTypeName + " was not disposed.");
                                    *((void**)storage) = handle.ToPointer();
                                    created = storage;
                              }
                              else
                              {
                                    created = default(global::NativeErrorMessage*);
                              }

                              // Set only after the handle is stored. Any exception thrown earlier,
                              // such as from string concatenation or GCHandle.Alloc, leaves it
                              // false.
                              completed = true;
                        }
                        finally
                        {
                              // If an exception is thrown before completed is set, the 8-byte
                              // block goes back to delete here and the exception continues to the
                              // caller, so the half-built block is not left behind.
                              if ((!completed)) { global::Module1.delete((void*)storage, (ulong)8); }
                        }

                        result = created;
                  }

                  return result;
            }

            /// <summary>
            /// Dispose(true) removes the message and then releases the copy. Dispose(false) throws
            /// the ApplicationException while a message remains.
            /// </summary>
            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                  if (disposing)
                  {
                        this.ReleaseUnmanagedResources0();
                  }
                  else
                  {
                        this.ReleaseUnmanagedResources1();
                  }
            }

            /// <summary>
            /// After this call the message and the copy are both gone, and later calls do nothing.
            /// </summary>
            public void Dispose()
            {
                  this.Dispose(true);
                  global::System.GC.SuppressFinalize(this);
            }
      }
      /// <summary>
      /// Handle for a NativeBlock117 copy that follows the NativeSmartPointerHandle pattern. blln
      /// or egly fills the copy, cjue releases it, and an optional "… was not disposed." message
      /// makes Dispose(false) throw.
      /// </summary>
      public unsafe class NativeVectorHandle : global::System.IDisposable
      {
            private global::NativeLayouts.NativeBlock117* m_ppNative;

            private global::NativeErrorMessage* m_notDisposedErrorMessage;

            /// <summary>
            /// Copies from the given pointer through blln, then attaches the message for
            /// managedTypeName, which may be null for no message.
            /// </summary>
            public NativeVectorHandle(global::NativeLayouts.NativeBlock117* native, string managedTypeName)
            {
                  global::NativeLayouts.NativeBlock117* copy;
                  global::NativeLayouts.NativeBlock117* storage;
                  storage = (global::NativeLayouts.NativeBlock117*)global::Module1.@new((ulong)16);
                  if (storage != null)
                  {
                        // blln's return value becomes m_ppNative, so the pointer stored is the one
                        // blln returns.
                        copy = global::Module1.blln(storage, native);
                  }
                  else
                  {
                        copy = default(global::NativeLayouts.NativeBlock117*);
                  }
                  this.m_ppNative = copy;
                  this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
            }
            
            /// <summary>
            /// Pins the caller's NativeBlock117 just long enough for egly to copy from it.
            /// </summary>
            public NativeVectorHandle(ref global::NativeLayouts.NativeBlock117 native, string managedTypeName)
            {
                  fixed (global::NativeLayouts.NativeBlock117* source = &native)
                  {
                        global::NativeLayouts.NativeBlock117* copy;
                        global::NativeLayouts.NativeBlock117* storage;
                        storage = (global::NativeLayouts.NativeBlock117*)global::Module1.@new((ulong)16);
                        if (storage != null)
                        {
                              copy = global::Module1.egly(storage, source);
                        }
                        else
                        {
                              copy = default(global::NativeLayouts.NativeBlock117*);
                        }
                        this.m_ppNative = copy;
                  }
                  // Creating the message after the pinned scope keeps the pin as short as
                  // possible.
                  this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
            }

            /// <summary>
            /// Discards the message block first, so that the following ReleaseUnmanagedResources1
            /// goes straight to the cjue release.
            /// </summary>
            private void ReleaseUnmanagedResources0()
            {
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::Module1.bjju(errorMessage);
                        global::Module1.delete((void*)errorMessage, (ulong)8);
                  }

                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                  this.ReleaseUnmanagedResources1();
            }

            /// <summary>
            /// Order inside: message check, then copy release. A surviving message raises the
            /// exception and the copy is left for a later call.
            /// </summary>
            private void ReleaseUnmanagedResources1()
            {
                  global::NativeLayouts.NativeBlock117* native;
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::System.ApplicationException exception;
                        exception = new global::System.ApplicationException(message: global::Module1.bjjw(errorMessage));
                        errorMessage = this.m_notDisposedErrorMessage;
                        if ((errorMessage != null))
                        {
                              global::Module1.bjjv(errorMessage, (uint)1);
                        }

                        this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                        throw exception;
                  }

                  native = this.m_ppNative;
                  if ((native != null))
                  {
                        // cjue is called on the copy before its 16-byte block is deleted, and the
                        // pointer is then set to null.
                        global::Module1.cjue(native);
                        global::Module1.delete((void*)native, (ulong)16);
                  }

                  this.m_ppNative = default(global::NativeLayouts.NativeBlock117*);
            }

            /// <summary>
            /// Callers get the raw NativeBlock117 address and must not use it after Dispose.
            /// </summary>
            public global::NativeLayouts.NativeBlock117* Get()
            {
                  global::NativeLayouts.NativeBlock117* native;
                  native = this.m_ppNative;
                  if ((native == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }

                  return native;
            }

            private void AssertNotDisposed()
            {
                  if ((this.m_ppNative == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }
            }

            /// <summary>
            /// Returns null for a null name and otherwise an 8-byte block holding a GCHandle to the
            /// message string. The try/finally returns the block if anything throws before
            /// completion.
            /// </summary>
            private static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
            {
                  global::NativeErrorMessage* storage;
                  global::NativeErrorMessage* created;
                  global::NativeErrorMessage* result;
                  if ((managedTypeName == null))
                  {
                        result = default(global::NativeErrorMessage*);
                  }
                  else
                  {
                        storage = (global::NativeErrorMessage*)global::Module1.@new((ulong)8);
                        bool completed = default(bool);
                        try
                        {
                              if ((storage != null))
                              {
                                    global::System.IntPtr handle;
                                    // For a name such as "Vec" the pinned text is "Vec was not
                                    // disposed.".
                                    handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(value: managedTypeName + " was not disposed.");
                                    *((void**)storage) = handle.ToPointer();
                                    created = storage;
                              }
                              else
                              {
                                    created = default(global::NativeErrorMessage*);
                              }

                              completed = true;
                        }
                        finally
                        {
                              // Cleanup runs only when completed is still false, so a successfully
                              // built message is never deleted here.
                              if ((!completed)) { global::Module1.delete((void*)storage, (ulong)8); }
                        }

                        result = created;
                  }

                  return result;
            }

            /// <summary>
            /// disposing true clears the message and then releases; false releases only if no
            /// message is left, and otherwise throws.
            /// </summary>
            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                  if (disposing)
                  {
                        this.ReleaseUnmanagedResources0();
                  }
                  else
                  {
                        this.ReleaseUnmanagedResources1();
                  }
            }

            /// <summary>
            /// Release then GC.SuppressFinalize. Repeat calls see null fields and do nothing.
            /// </summary>
            public void Dispose()
            {
                  this.Dispose(true);
                  global::System.GC.SuppressFinalize(this);
            }
      }
      /// <summary>
      /// Handle for a NativeBlock038 copy. Copy construction uses cjut or egmb and release uses
      /// cjus. It carries the same optional not-disposed message as the two handles above.
      /// </summary>
      public unsafe class NativeSetHandle : global::System.IDisposable
      {
            private global::NativeLayouts.NativeBlock038* m_ppNative;

            private global::NativeErrorMessage* m_notDisposedErrorMessage;

            /// <summary>
            /// Pointer overload: cjut initialises the new 16-byte block from the caller's object.
            /// </summary>
            public NativeSetHandle(global::NativeLayouts.NativeBlock038* native, string managedTypeName)
            {
                  global::NativeLayouts.NativeBlock038* copy;
                  global::NativeLayouts.NativeBlock038* storage;
                  storage = (global::NativeLayouts.NativeBlock038*)global::Module1.@new((ulong)16);
                  if (storage != null)
                  {
                        // If storage is null this call is skipped, and the handle then reports
                        // itself as disposed from the start.
                        copy = global::Module1.cjut(storage, native);
                  }
                  else
                  {
                        copy = default(global::NativeLayouts.NativeBlock038*);
                  }
                  this.m_ppNative = copy;
                  this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
            }
            
            /// <summary>
            /// Reference overload: egmb copies from the pinned struct.
            /// </summary>
            public NativeSetHandle(ref global::NativeLayouts.NativeBlock038 native, string managedTypeName)
            {
                  fixed (global::NativeLayouts.NativeBlock038* source = &native)
                  {
                        global::NativeLayouts.NativeBlock038* copy;
                        global::NativeLayouts.NativeBlock038* storage;
                        storage = (global::NativeLayouts.NativeBlock038*)global::Module1.@new((ulong)16);
                        if (storage != null)
                        {
                              copy = global::Module1.egmb(storage, source);
                        }
                        else
                        {
                              copy = default(global::NativeLayouts.NativeBlock038*);
                        }
                        this.m_ppNative = copy;
                  }
                  // A non-null name means Dispose(false) will throw unless Dispose() has run
                  // first.
                  this.m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
            }

            /// <summary>
            /// The message's GCHandle block goes through bjju and delete(8) first, and the copy is
            /// released second.
            /// </summary>
            private void ReleaseUnmanagedResources0()
            {
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::Module1.bjju(errorMessage);
                        global::Module1.delete((void*)errorMessage, (ulong)8);
                  }

                  this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                  this.ReleaseUnmanagedResources1();
            }

            /// <summary>
            /// Throws the ApplicationException when a message is left; otherwise it releases the
            /// block through cjus and delete(16).
            /// </summary>
            private void ReleaseUnmanagedResources1()
            {
                  global::NativeLayouts.NativeBlock038* native;
                  global::NativeErrorMessage* errorMessage;
                  errorMessage = this.m_notDisposedErrorMessage;
                  if ((errorMessage != null))
                  {
                        global::System.ApplicationException exception;
                        exception = new global::System.ApplicationException(message: global::Module1.bjjw(errorMessage));
                        errorMessage = this.m_notDisposedErrorMessage;
                        if ((errorMessage != null))
                        {
                              global::Module1.bjjv(errorMessage, (uint)1);
                        }

                        this.m_notDisposedErrorMessage = default(global::NativeErrorMessage*);
                        // The throw leaves m_ppNative untouched. Only the message field has been
                        // cleared at this point.
                        throw exception;
                  }

                  native = this.m_ppNative;
                  if ((native != null))
                  {
                        global::Module1.cjus(native);
                        global::Module1.delete((void*)native, (ulong)16);
                  }

                  this.m_ppNative = default(global::NativeLayouts.NativeBlock038*);
            }

            /// <summary>
            /// Returns the owned NativeBlock038 pointer while the handle is live.
            /// </summary>
            public global::NativeLayouts.NativeBlock038* Get()
            {
                  global::NativeLayouts.NativeBlock038* native;
                  native = this.m_ppNative;
                  if ((native == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }

                  return native;
            }

            private void AssertNotDisposed()
            {
                  if ((this.m_ppNative == null))
                  {
                        throw new global::System.ObjectDisposedException(objectName: "Cannot access disposed object.");
                  }
            }

            /// <summary>
            /// Same construction as the other MakeNotDisposedErrorMessage methods: a null name
            /// gives no block; otherwise the block holds a normal GCHandle to the message, and the
            /// finally returns the block on failure.
            /// </summary>
            private static global::NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
            {
                  global::NativeErrorMessage* storage;
                  global::NativeErrorMessage* created;
                  global::NativeErrorMessage* result;
                  if ((managedTypeName == null))
                  {
                        result = default(global::NativeErrorMessage*);
                  }
                  else
                  {
                        storage = (global::NativeErrorMessage*)global::Module1.@new((ulong)8);
                        bool completed = default(bool);
                        try
                        {
                              if ((storage != null))
                              {
                                    global::System.IntPtr handle;
                                    handle = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(value: managedTypeName + " was not disposed.");
                                    *((void**)storage) = handle.ToPointer();
                                    created = storage;
                              }
                              else
                              {
                                    created = default(global::NativeErrorMessage*);
                              }

                              completed = true;
                        }
                        finally
                        {
                              if ((!completed)) { global::Module1.delete((void*)storage, (ulong)8); }
                        }

                        result = created;
                  }

                  return result;
            }

            /// <summary>
            /// true discards the message and releases; false throws on a surviving message and
            /// otherwise releases.
            /// </summary>
            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                  if (disposing)
                  {
                        this.ReleaseUnmanagedResources0();
                  }
                  else
                  {
                        this.ReleaseUnmanagedResources1();
                  }
            }

            /// <summary>
            /// Public entry for quiet, repeatable release.
            /// </summary>
            public void Dispose()
            {
                  this.Dispose(true);
                  global::System.GC.SuppressFinalize(this);
            }
      }
}
namespace MeldeRix
{
      internal partial class SharedRegistry : global::System.IDisposable
      {
            /// <summary>
            /// Set once by the static constructor. Instance always returns this same object.
            /// </summary>
            private static SharedRegistry instance;

            /// <summary>
            /// Readonly reference to a NativeMapHandle, disposed second in Dispose(true).
            /// </summary>
            private readonly global::MeldeRix.detail.NativeMapHandle m_map;

            /// <summary>
            /// Readonly reference disposed first in Dispose(true), ahead of m_map.
            /// </summary>
            private readonly global::MeldeRix.detail.NativeStream2 m_mutex;

            /// <summary>
            /// The runtime runs this before the class is first used, so Instance never returns null
            /// unless the constructor threw.
            /// </summary>
            static SharedRegistry()
            {
                  instance = new SharedRegistry();
            }

            /// <summary>
            /// Returns the single shared object; no object is created after the static constructor.
            /// </summary>
            public static SharedRegistry Instance()
            {
                  return instance;
            }

            public void Shutdown()
            {
            }

            /// <summary>
            /// Only explicit disposal releases anything. m_mutex goes first, and the finally makes
            /// sure m_map is disposed even if disposing m_mutex throws. With false nothing is
            /// released.
            /// </summary>
            [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
            {
                  if (disposing)
                  {
                        try
                        {
                              ((global::System.IDisposable)this.m_mutex).Dispose();
                        }
                        finally
                        {
                              ((global::System.IDisposable)this.m_map).Dispose();
                        }
                  }
            }

            /// <summary>
            /// Disposes the shared instance's members in the order above and suppresses
            /// finalization. After this, Instance still returns the same object.
            /// </summary>
            public void Dispose()
            {
                  this.Dispose(true);
                  global::System.GC.SuppressFinalize(this);
            }
      }
}
namespace cncsim
{
      /// <summary>
      /// 32-byte layout with one declared long and no copy entry point, only destruction.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
      internal unsafe struct mwMachineDefinitionNode
      {
            private long data;

            /// <summary>
            /// Reinterprets the pointer as mwMachineItemNode* and passes it to Module1.cjbb. No
            /// null test is made, and the struct's own storage stays with its owner.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyMachineDefinition(cncsim.mwMachineDefinitionNode* @this)
            {
                  global::Module1.cjbb((mwMachineItemNode*)@this);
            }
      }
      
      /// <summary>
      /// Another 32-byte layout, again with only a destroy entry point.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
      internal unsafe struct mwRotationAxisNode
      {
            private long data;

            /// <summary>
            /// Passes the address to Module1.cjfu as an mwAxisNode*. No conversion or check
            /// happens, only a pointer cast.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyRotationAxis(cncsim.mwRotationAxisNode* @this)
            {
                  global::Module1.cjfu((mwAxisNode*)@this);
            }
      }
}
namespace misc
{
      /// <summary>
      /// 16-byte layout with copy through cjhg and destroy through cjhh.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct NativeCell
      {
            private long data;

            /// <summary>
            /// No-op for a null destination; otherwise cjhg receives both addresses.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyCell(misc.NativeCell* @this, misc.NativeCell* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjhg(@this, rhs);
                  }
            }
            
            /// <summary>
            /// cjhh receives the address unconditionally.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyCell(misc.NativeCell* @this)
            {
                  global::Module1.cjhh(@this);
            }
      }
      
      /// <summary>
      /// 16-byte layout whose copy and destroy functions, cjle and cjlf, are shared with
      /// TableHandle below.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct NativeSlot
      {
            private long data;

            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopySlot(misc.NativeSlot* @this, misc.NativeSlot* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjle(@this, rhs);
                  }
            }
            
            /// <summary>
            /// cjlf is called with no null test. TableHandle's destroy calls the same function.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroySlot(misc.NativeSlot* @this)
            {
                  global::Module1.cjlf(@this);
            }
      }
}
namespace misc.Cursors
{
      
      /// <summary>
      /// 16-byte layout whose Module1 functions take a CursorNode*. The methods cast the handle's
      /// address to that type without changing it.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct CursorHandle
      {
            private long data;

            /// <summary>
            /// Both pointers are cast to CursorNode* before the call. A null destination skips cjif
            /// entirely.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyCursor(misc.Cursors.CursorHandle* @this, misc.Cursors.CursorHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjif((global::misc.Cursors.CursorNode*)@this, (global::misc.Cursors.CursorNode*)rhs);
                  }
            }
            
            /// <summary>
            /// Casts and passes the address to cjig without a null test.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyCursor(misc.Cursors.CursorHandle* @this)
            {
                  global::Module1.cjig((global::misc.Cursors.CursorNode*)@this);
            }
      }
}
namespace misc.Chains
{
      
      /// <summary>
      /// 16-byte layout handled through ChainNode* casts.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct ChainHandle
      {
            private long data;

            /// <summary>
            /// Destination null skips cjlh; otherwise both addresses go through unchanged apart
            /// from the cast.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyChain(misc.Chains.ChainHandle* @this, misc.Chains.ChainHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjlh((global::misc.Chains.ChainNode*)@this, (global::misc.Chains.ChainNode*)rhs);
                  }
            }
            
            /// <summary>
            /// Hands the cast address to cjli.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyChain(misc.Chains.ChainHandle* @this)
            {
                  global::Module1.cjli((global::misc.Chains.ChainNode*)@this);
            }
      }
}
namespace misc.Pools
{
      
      /// <summary>
      /// 16-byte layout handled through PoolNode* casts.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct PoolHandle
      {
            private long data;

            /// <summary>
            /// Copies through cjll when the destination is non-null.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyPool(misc.Pools.PoolHandle* @this, misc.Pools.PoolHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjll((global::misc.Pools.PoolNode*)@this, (global::misc.Pools.PoolNode*)rhs);
                  }
            }
            
            /// <summary>
            /// Destroys through cjlm with no null test.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyPool(misc.Pools.PoolHandle* @this)
            {
                  global::Module1.cjlm((global::misc.Pools.PoolNode*)@this);
            }
      }
}
namespace misc.Frames
{
      
      /// <summary>
      /// 16-byte layout handled through FrameNode* casts.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct FrameHandle
      {
            private long data;

            /// <summary>
            /// A null destination returns at once; otherwise cjlo receives both cast pointers.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyFrame(misc.Frames.FrameHandle* @this, misc.Frames.FrameHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjlo((global::misc.Frames.FrameNode*)@this, (global::misc.Frames.FrameNode*)rhs);
                  }
            }
            
            /// <summary>
            /// Passes the address to cjlp as a FrameNode*.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyFrame(misc.Frames.FrameHandle* @this)
            {
                  global::Module1.cjlp((global::misc.Frames.FrameNode*)@this);
            }
      }
}
namespace misc.Streams
{
      
      /// <summary>
      /// 16-byte layout handled through StreamNode* casts.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct StreamHandle
      {
            private long data;

            /// <summary>
            /// Copy is forwarded to cjlq only for a non-null destination.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyStream(misc.Streams.StreamHandle* @this, misc.Streams.StreamHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjlq((global::misc.Streams.StreamNode*)@this, (global::misc.Streams.StreamNode*)rhs);
                  }
            }
            
            /// <summary>
            /// Destroy is forwarded to cjlr unconditionally.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyStream(misc.Streams.StreamHandle* @this)
            {
                  global::Module1.cjlr((global::misc.Streams.StreamNode*)@this);
            }
      }
}
namespace misc.Queues
{
      
      /// <summary>
      /// 16-byte layout handled through QueueNode* casts.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct QueueHandle
      {
            private long data;

            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyQueue(misc.Queues.QueueHandle* @this, misc.Queues.QueueHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjta((global::misc.Queues.QueueNode*)@this, (global::misc.Queues.QueueNode*)rhs);
                  }
            }
            
            /// <summary>
            /// cjtb gets the cast address without a null test.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyQueue(misc.Queues.QueueHandle* @this)
            {
                  global::Module1.cjtb((global::misc.Queues.QueueNode*)@this);
            }
      }
}
namespace NativeLayouts
{
      
      /// <summary>
      /// 8-byte layout like NativeToken. Here copy goes through cjte and destroy through cjsw.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
      internal unsafe struct NativeKey
      {
            private long data;

            /// <summary>
            /// The destination null test guards cjte; rhs is not checked.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyKey(NativeLayouts.NativeKey* @this, NativeLayouts.NativeKey* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjte(@this, rhs);
                  }
            }
            
            /// <summary>
            /// cjsw receives the address directly, with no cast.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyKey(NativeLayouts.NativeKey* @this)
            {
                  global::Module1.cjsw(@this);
            }
      }
}
namespace misc.Ranges
{
      
      /// <summary>
      /// 16-byte layout handled through RangeNode* casts.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct RangeHandle
      {
            private long data;

            /// <summary>
            /// Copies through cjtn when the destination is non-null.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyRange(misc.Ranges.RangeHandle* @this, misc.Ranges.RangeHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjtn((global::misc.Ranges.RangeNode*)@this, (global::misc.Ranges.RangeNode*)rhs);
                  }
            }
            
            /// <summary>
            /// Destroys through cjto.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyRange(misc.Ranges.RangeHandle* @this)
            {
                  global::Module1.cjto((global::misc.Ranges.RangeNode*)@this);
            }
      }
}
namespace misc.Tables
{
      
      /// <summary>
      /// 16-byte layout that reuses misc.NativeSlot's functions. Both types are 16 bytes, so
      /// casting a TableHandle* to NativeSlot* lets cjle and cjlf work on it directly. If either
      /// size changes, the two types no longer line up.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct TableHandle
      {
            private long data;

            /// <summary>
            /// Same call as NativeSlot.CopySlot after casting both pointers to NativeSlot*.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyTable(misc.Tables.TableHandle* @this, misc.Tables.TableHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjle((global::misc.NativeSlot*)@this, (global::misc.NativeSlot*)rhs);
                  }
            }
            
            /// <summary>
            /// Same call as NativeSlot.DestroySlot, through a NativeSlot* cast.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyTable(misc.Tables.TableHandle* @this)
            {
                  global::Module1.cjlf((global::misc.NativeSlot*)@this);
            }
      }
}
namespace misc.Vectors
{
      
      /// <summary>
      /// 16-byte layout handled through misc.NativeBlock13* casts. Copy uses cjuo and destroy uses
      /// cjuh.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct VectorHandle
      {
            private long data;

            /// <summary>
            /// A null destination skips cjuo; otherwise both cast addresses are passed.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopyVector(misc.Vectors.VectorHandle* @this, misc.Vectors.VectorHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjuo((global::misc.NativeBlock13*)@this, (global::misc.NativeBlock13*)rhs);
                  }
            }
            
            /// <summary>
            /// cjuh receives the cast address with no null test.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroyVector(misc.Vectors.VectorHandle* @this)
            {
                  global::Module1.cjuh((global::misc.NativeBlock13*)@this);
            }
      }
}
namespace misc.Sheets
{
      
      /// <summary>
      /// 16-byte layout handled through misc.NativeBlock12* casts. Copy uses cjuk and destroy uses
      /// cjul.
      /// </summary>
      [global::System.Runtime.CompilerServices.NativeCppClass]
      [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
      internal unsafe struct SheetHandle
      {
            private long data;

            /// <summary>
            /// cjuk is called only for a non-null destination, with rhs cast the same way.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void CopySheet(misc.Sheets.SheetHandle* @this, misc.Sheets.SheetHandle* rhs)
            {
                  if (@this != null)
                  {
                        global::Module1.cjuk((global::misc.NativeBlock12*)@this, (global::misc.NativeBlock12*)rhs);
                  }
            }
            
            /// <summary>
            /// cjul receives the cast address unconditionally, the last destroy entry point in the
            /// document.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void DestroySheet(misc.Sheets.SheetHandle* @this)
            {
                  global::Module1.cjul((global::misc.NativeBlock12*)@this);
            }
      }
}

#pragma warning restore 1591
