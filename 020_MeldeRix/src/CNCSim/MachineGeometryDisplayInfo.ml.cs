/*
 * Passes an owner block and the native pointer, cast to the base interface type, to
 * GeometryDisplayInfo.
 */
namespace MeldeRix.CNCSim
{
  public partial class MachineGeometryDisplayInfo : global::MeldeRix.CNCSim.GeometryDisplayInfo
  {
    internal unsafe MachineGeometryDisplayInfo(global::NativeLayouts.NativeBlock0072* owner, global::cncsim.mwIMachineGeometryDisplayInfo* native)
    : base(owner, (global::cncsim.mwIGeometryDisplayInfo*) native)
    {
    }
  }
}
