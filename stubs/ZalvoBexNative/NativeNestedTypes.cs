// Stands in for the host's native types nested in its model interfaces (opaque).
public partial struct IToolpathToolPlaneWorkOffset
{
	public struct IEditableOffsetMethod
	{
	}
}
