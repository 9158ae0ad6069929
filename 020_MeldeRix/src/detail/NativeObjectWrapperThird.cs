/*
 * Counterpart of NativeObjectWrapper for NativeBlock108 pointers, with a real finalizer. The
 * constructor never creates a not-disposed message, so the ApplicationException branch cannot
 * fire. Dispose and the finalizer both just release the 16-byte native holder, after which Get
 * throws ObjectDisposedException.
 */
using System; // Exception, GC etc.
using System.Runtime.ExceptionServices; // System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions

namespace MeldeRix.detail
{
  public class NativeObjectWrapperThird : IDisposable
  {
    private unsafe NativeLayouts.NativeBlock108* m_ppNative;
    private unsafe NativeErrorMessage* m_notDisposedErrorMessage;

    /// <summary>
    /// The message is always null for this type, so this path differs from OnFinalize in name only.
    /// </summary>
    unsafe private void OnDispose()
    {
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
        global::Module1.cisw(m_ppNative_);
        global::Module1.delete((void*)m_ppNative_, 16uL);
      }
      // Clearing the pointer makes repeated disposal harmless and lets Get detect use after
      // release.
      m_ppNative = null;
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

    ~NativeObjectWrapperThird()
    {
      // Runs Dispose(false). With no message it releases the holder and never throws, and it does
      // not run after Dispose, which suppresses finalization.
      Dispose(false);
    }

    unsafe public NativeObjectWrapperThird(NativeLayouts.NativeBlock108* native)
    {
      // If the 16-byte allocation fails, m_ppNative stays null, so Get throws at once and disposal
      // releases nothing.
      var m_ppNativeOrThrow = (NativeLayouts.NativeBlock108*)global::Module1.@new(16uL);
      if (m_ppNativeOrThrow != null)
      {
        m_ppNative = global::Module1.egqf(m_ppNativeOrThrow, native);
      }
      else
      {
        m_ppNative = null;
      }
      m_notDisposedErrorMessage = null;
    }

    public unsafe NativeLayouts.NativeBlock108* Get()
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
  }
}
