/*
 * Abstract base that owns a native item in m_native and frees it through the dispose pattern;
 * subclasses extend cleanup by overriding Dispose(bool) and calling the base version.
 */
using System;
using System.Runtime.ExceptionServices;
using MeldeRix.detail;

namespace MeldeRix
{
  public abstract class NativeHandleBase : IDisposable
  {
    private protected readonly ItemNative m_native;

    public void Release()
    {
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        ((IDisposable) this.m_native).Dispose();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
