/*
 * Abstract base for a renderer. A subclass implements ExecuteAction for each of the four action
 * kinds and may override the capability queries. By default these report no uniform color, no
 * omitted alpha, no short indices, and Float for normals and colors. The private On-prefixed
 * methods forward to those virtuals, and MarshalAs U1 makes each returned bool marshal as a single
 * byte.
 */
using System;
using System.Runtime.InteropServices;
using MeldeRix.detail;

namespace MeldeRix.CNCSim {
  public abstract partial class DrawActionHandler : IDisposable {
    private readonly DwbHandleWrapper m_nativeEngineLister;
    public abstract void ExecuteAction(SetGroupVisibilityAction action);

    public abstract void ExecuteAction(DeleteAction action);

    public abstract void ExecuteAction(DrawLinesAction action);

    public abstract void ExecuteAction(DrawTrianglesAction action);

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool SupportsUniformColor() => false;
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool SupportsOmittedAlpha() => false;
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool SupportsShortIndices() => false;

    public virtual VertexDataFormat.ComponentType GetPreferredNormalComponentType() =>
        VertexDataFormat.ComponentType.Float;
    public virtual VertexDataFormat.ComponentType GetPreferredColorComponentType() =>
        VertexDataFormat.ComponentType.Float;

    [return: MarshalAs(UnmanagedType.U1)]
    private bool OnSupportsUniformColor() => SupportsUniformColor();
    [return: MarshalAs(UnmanagedType.U1)]
    private bool OnSupportsOmittedAlpha() => SupportsOmittedAlpha();
    [return: MarshalAs(UnmanagedType.U1)]
    private bool OnSupportsShortIndices() => SupportsShortIndices();

    /// <summary>
    /// The cast keeps the numeric value, so Float (1) becomes whichever cncsim value is 1; the two
    /// enums only agree while their numbers match.
    /// </summary>
    private cncsim.VertexDataFormat.ComponentType OnGetPreferredNormalComponentType() =>
        (cncsim.VertexDataFormat.ComponentType)GetPreferredNormalComponentType();
    private cncsim.VertexDataFormat.ComponentType OnGetPreferredColorComponentType() =>
        (cncsim.VertexDataFormat.ComponentType)GetPreferredColorComponentType();
    /// <summary>
    /// Releases through Dispose(true), then suppresses finalization so a finalizer does not repeat
    /// the release.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
