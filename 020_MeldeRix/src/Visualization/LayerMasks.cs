/*
 * Layer bit masks: bit 0 visible, bit 4 pickable, bit 5 smart-measure, and ALL sets every one of
 * the 64 bits.
 */
namespace MeldeRix.Visualization
{
  public class LayerMasks
  {
    public static ulong LAYER_MASK_VISIBLE = 1ul;
    public static ulong LAYER_MASK_PICKABLE = 16ul;
    public static ulong LAYER_MASK_SMARTMEASURE = 32ul;
    public static ulong LAYER_MASK_ALL = 18446744073709551615ul;
  }
}
