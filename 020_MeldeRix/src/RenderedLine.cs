/*
 * Holds a line segment as two RenderedVector endpoints and reports a fixed 56-byte serialized size
 * with no internal padding. The parameterless Serialize and Deserialize pass offset 0 to their
 * offset-taking overloads, and Serialize first allocates a new 56-byte buffer.
 */
namespace MeldeRix
{
  public partial class RenderedLine
  {
    public static int BytesPerLine
    {
      get
      {
        return 56;
      }
    }

    public static int InernalPadding
    {
      get
      {
        return 0;
      }
    }

    public RenderedVector[] Vertices
    {
      get
      {
        return this.vertices;
      }
      set
      {
        this.vertices = value;
      }
    }

    /// <summary>
    /// Both endpoint slots get new vectors, so a fresh line has no null entries.
    /// </summary>
    public RenderedLine()
    {
      this.vertices = new RenderedVector[2];
      int index;
      for (index = 0; index < this.vertices.GetLength(0); ++index)
        this.vertices[index] = new RenderedVector();
    }

    public void Deserialize(byte[] data)
    {
      this.Deserialize(data, 0);
    }

    public byte[] Serialize()
    {
      byte[] buffer = new byte[56];
      this.Serialize(buffer, 0);
      return buffer;
    }

    private static int BytesPerManagedLine = 56;

    private RenderedVector[] vertices;
  }
}
