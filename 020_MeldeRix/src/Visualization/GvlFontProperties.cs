/*
 * Font settings as public fields; the constructor zeroes the pixel size, clears bold and italic,
 * and leaves fontFamily null.
 */
namespace MeldeRix.Visualization
{
  public class GvlFontProperties
  {
    public string fontFamily;
    public uint fontSizePx;
    public bool bold;
    public bool italic;
    
    public GvlFontProperties()
    {
      fontSizePx = 0;
      bold = false;
      italic = false;
    }
  }
}
