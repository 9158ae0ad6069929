// Stand-in for the host's native graphics control interop (GAFControl.Interop): the shadow and backdrop
// enums that the viewer's display options store.
namespace GAFControl.Interop
{
	public enum ShadowMode
	{
		None,
		Ground,
		Scene
	}

	public enum BackdropPosition
	{
		None,
		Floor,
		SpaceSphere
	}
}
