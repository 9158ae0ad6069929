/// <summary>
/// Has no fields or members beyond an empty public constructor.
/// </summary>
internal sealed class EmptyMarker
{
    public EmptyMarker()
    {
    }
}
