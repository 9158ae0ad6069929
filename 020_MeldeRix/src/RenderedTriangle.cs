/*
 * Holds a triangle as three vertex vectors and three normal vectors, and reports a fixed 120-byte
 * serialized size with 12 bytes of internal padding. The parameterless Serialize and Deserialize
 * pass offset 0 to their offset-taking overloads, and Serialize first allocates a new 120-byte
 * buffer.
 */
namespace MeldeRix
{
  public partial class RenderedTriangle
  {
    public static int BytesPerTriangle
    {
      get
      {
        return 120;
      }
    }

    public static int InternalPadding
    {
      get
      {
        return 12;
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

    public RenderedVector[] Normals
    {
      get
      {
        return this.normals;
      }
      set
      {
        this.normals = value;
      }
    }

    public RenderedTriangle()
    {
      this.vertices = new RenderedVector[3];
      this.normals = new RenderedVector[3];
      int index;
      // The loop bound comes only from vertices, which works because both arrays are created with
      // length 3 just above; changing one size without the other would leave nulls or index out of
      // range.
      for (index = 0; index < this.vertices.GetLength(0); ++index)
      {
        this.vertices[index] = new RenderedVector();
        this.normals[index] = new RenderedVector();
      }
    }

    public void Deserialize(byte[] data)
    {
      this.Deserialize(data, 0);
    }

    public byte[] Serialize()
    {
      // The length is written out rather than read from BytesPerTriangle, so both must change
      // together.
      byte[] buffer = new byte[120];
      this.Serialize(buffer, 0);
      return buffer;
    }

    private static int BytesPerManagedTriangle = 120;

    private RenderedVector[] vertices;

    private RenderedVector[] normals;
  }
}
