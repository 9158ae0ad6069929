/*
 * Managed wrappers for renderer action kinds. Each constructor passes its owner pointer and its
 * native action pointer, cast to the native RendererAction type, on to the RendererAction base.
 */
namespace MeldeRix.CNCSim {
public abstract unsafe class DrawAction : RendererAction {
  /// <summary>
  /// Abstract, and its constructor is private protected, so only derived classes in this assembly
  /// can build one.
  /// </summary>
  private protected DrawAction(NativeLayouts.NativeBlock056* owner, cncsim.DrawAction* native) : base(owner, (cncsim.RendererAction*)native) {}
}

public sealed unsafe class DeleteAction : RendererAction {
  internal DeleteAction(NativeLayouts.NativeBlock056* owner, cncsim.DeleteAction* native) : base(owner, (cncsim.RendererAction*)native) {}
}

public sealed unsafe class SetGroupVisibilityAction : RendererAction {
  internal SetGroupVisibilityAction(NativeLayouts.NativeBlock056* owner, cncsim.SetGroupVisibilityAction* native) : base(owner, (cncsim.RendererAction*)native) {}
}
}
