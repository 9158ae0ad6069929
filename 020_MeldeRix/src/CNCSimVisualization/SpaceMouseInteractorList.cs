/*
 * Listener list that admits only camera-mode interactors. Its allowance check passes a listener
 * exactly when it is a CameraModeSpaceMouseInteractor or a subclass of it, and a null listener
 * fails.
 */
namespace MeldeRix.CNCSimVisualization
{
  public class SpaceMouseInteractorList : SpaceMouseListBase
  {
    unsafe internal SpaceMouseInteractorList(NativeLayouts.NativeBlock77* owner, dalveTo.NativeInteractorHandle* native)
      : base(owner, native)
    {
    }

    unsafe internal SpaceMouseInteractorList(NativeLayouts.NativeBlock40* native)
      : base(native)
    {
    }

    private protected override bool CheckAllowed(SpaceMouseInteractor listener)
    {
      return (listener as CameraModeSpaceMouseInteractor) != null;
    }
  }
}
