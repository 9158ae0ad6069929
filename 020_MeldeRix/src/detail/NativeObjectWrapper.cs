/*
 * Wraps a native object pointer in a 16-byte native holder and checks for explicit disposal. If a
 * type name is given, a native message "<name> was not disposed." is made up front. Dispose frees
 * that message and then releases the holder. Dispose(false) instead finds the message still
 * present and throws it as an ApplicationException. After release, Get and AssertNotDisposed throw
 * ObjectDisposedException.
 */
using System; // Exception, GC etc.
using System.Runtime.ExceptionServices; // System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions
using System.Runtime.InteropServices; // GCHandle etc.

namespace MeldeRix.detail
{
  public class NativeObjectWrapper : IDisposable
  {
    private unsafe NativeLayouts.NativeBlock78* m_ppNative;
    private unsafe NativeErrorMessage* m_notDisposedErrorMessage;

    unsafe public NativeObjectWrapper(NativeLayouts.NativeBlock78* native, string managedTypeName)
    {
      // If the 16-byte allocation returns null, m_ppNative stays null and Get throws
      // ObjectDisposedException from the start.
      var m_ppNativeOrThrow = (NativeLayouts.NativeBlock78*)global::Module1.@new(16uL);
      if (m_ppNativeOrThrow != null)
      {
        m_ppNative = global::Module1.cirs(m_ppNativeOrThrow, native);
      }
      else
      {
        m_ppNative = null;
      }
      m_notDisposedErrorMessage = MakeNotDisposedErrorMessage(managedTypeName);
    }

    unsafe private void OnDispose()
    {
      // Explicit disposal frees the message block and clears the field, so the following
      // OnFinalize skips the exception and releases the holder.
      var m_notDisposedErrorMessage_ = m_notDisposedErrorMessage;
      if (m_notDisposedErrorMessage_ != null)
      {
        global::Module1.bjju(m_notDisposedErrorMessage_);
        global::Module1.delete((void*)m_notDisposedErrorMessage_, 8uL);
      }
      m_notDisposedErrorMessage = null;
      OnFinalize();
    }

    unsafe private void OnFinalize()
    {
      var m_notDisposedErrorMessage_ = m_notDisposedErrorMessage;
      if (m_notDisposedErrorMessage_ != null)
      {
        // A message still present means Dispose(true) never ran. The field is cleared and the
        // ApplicationException is thrown before the holder is released, so a later call goes on to
        // release it.
        var ex = new System.ApplicationException(global::Module1.bjjw(m_notDisposedErrorMessage_));
        var m_notDisposedErrorMessage__1 = m_notDisposedErrorMessage;
        if (m_notDisposedErrorMessage__1 != null)
        {
          global::Module1.bjjv(m_notDisposedErrorMessage__1, 1u);
        }
        m_notDisposedErrorMessage = null;
        throw ex;
      }
      var m_ppNative_ = m_ppNative;
      if (m_ppNative_ != null)
      {
        global::Module1.cirr(m_ppNative_);
        global::Module1.delete((void*)m_ppNative_, 16uL);
      }
      // Nulling the pointer makes a second Dispose a no-op.
      m_ppNative = null;
    }

    public unsafe NativeLayouts.NativeBlock78* Get()
    {
      var m_ppNative_ = m_ppNative;
      if (m_ppNative_ == null)
      {
        throw new System.ObjectDisposedException("Cannot access disposed object.");
      }
      return m_ppNative_;
    }

    private unsafe void AssertNotDisposed()
    {
      if (m_ppNative == null)
      {
        throw new System.ObjectDisposedException("Cannot access disposed object.");
      }
    }

    unsafe private static NativeErrorMessage* MakeNotDisposedErrorMessage(string managedTypeName)
    {
      // Without a type name there is no message, so the undisposed check is off.
      if (managedTypeName == null)
      {
        return null;
      }
      var allocResult = (NativeErrorMessage*)global::Module1.@new(8uL);
      bool noExceptionFlag = false;
      try
      {
        if (allocResult != null)
        {
          // A GCHandle keeps the text alive, for example "Foo was not disposed." for name "Foo",
          // and the handle is stored in the 8-byte block. If Alloc throws, the finally frees the
          // block.
          var intPtr = GCHandle.Alloc((managedTypeName + " was not disposed."));
          *(void**)allocResult = ((IntPtr)intPtr).ToPointer();
          noExceptionFlag = true;
          return allocResult;
        }
        noExceptionFlag = true;
        return null;
      }
      finally
      {
        if (!noExceptionFlag)
        {
          global::Module1.delete((void*)allocResult, 8uL);
        }
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.OnDispose();
      }
      else
      {
        this.OnFinalize();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
