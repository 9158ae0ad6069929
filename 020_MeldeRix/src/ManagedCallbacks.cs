/*
 * Holds one unsafe delegate type that takes two native pointers.
 */
namespace MeldeRix
{
  internal class ManagedCallbacks
  {
    public unsafe delegate void Managed(global::mwCNCSimVisualization.mwMachineTreeViewModel* viewModel, global::misc.NativeBlock113* block);
  }
}
