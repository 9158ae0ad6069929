/*
 * Image payload: pixel format, width, height, layer count and bytes; the defaults are R8, 0 by 0,
 * one layer, and no data list.
 */
using System.Collections.Generic;

namespace MeldeRix.Visualization.TransactionData
{
  public class Image
  {
    public ImageDataFormat format;
    public uint width;
    public uint height;
    public uint layers;
    public List<byte> data;
    
    public Image()
    {
      format = ImageDataFormat.R8;
      width = 0;
      height = 0;
      layers = 1;
    }
  }
}
