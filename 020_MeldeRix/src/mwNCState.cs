namespace MeldeRix
{
  public partial class Arc2d2 : Geometry2d
  {
    public override string ToString()
    {
      // Each point is formatted by its own ToString, and a null point prints as empty text.
      return "arc from " + this.StartPoint + " to " + this.EndPoint + " [center " + this.Center + "]";
    }
  }

#if MELDERIX_LEFT_OUT // Arc2dFloat left out: 'Arc2dFloat' does not contain a definition for 'StartPoint' and no accessible extension method 'StartPoint' accepting a first argument of type 'Arc2dF
  public class Arc2dFloat : Geometry2df
  {
    public override string ToString()
    {
      return "arc from " + this.StartPoint + " to " + this.EndPoint + " [center " + this.Center + "]";
    }
  }
#endif
}
