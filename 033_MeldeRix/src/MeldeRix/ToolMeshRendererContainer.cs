/*
 * Dispose side of the tool mesh store, which keeps a MeshRenderer dictionary for each part kind,
 * keyed by Tool. Dispose() runs Dispose(true) and suppresses finalisation. Both branches of
 * Dispose(bool) end in ReleaseResources, the managed branch by way of DisposeManaged.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MeldeRix.Graphics;

namespace MeldeRix
{
  public partial class ToolMeshRendererContainer : IDisposable
  {
    private void DisposeManaged()
    {
      this.ReleaseResources();
    }

    /// <summary>
    /// This attribute lets the method catch corrupted-state exceptions on .NET Framework.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {

      if ((disposing))
      {
        this.DisposeManaged();
      }
      else
      {
        this.ReleaseResources();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize((this));
    }

    private float m_profileTolerance;
    private RedrawRequiredBroadcaster broadcaster;
    private Dictionary<Tool, MeshRenderer> holders;
    private Dictionary<Tool, MeshRenderer> arbors;
    private Dictionary<Tool, MeshRenderer> shafts;
    private Dictionary<Tool, MeshRenderer> flutes;
  }
}
