namespace MeldeRix
{
  public class Arc2d2 : Geometry2d
  {
    public override string ToString()
    {
      // Each point is formatted by its own ToString, and a null point prints as empty text.
      return "arc from " + this.StartPoint + " to " + this.EndPoint + " [center " + this.Center + "]";
    }
  }

  public class Arc2dFloat : Geometry2df
  {
    public override string ToString()
    {
      return "arc from " + this.StartPoint + " to " + this.EndPoint + " [center " + this.Center + "]";
    }
  }
}
