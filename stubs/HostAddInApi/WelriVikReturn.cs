// Stand-in for the host CAM application's add-in API: the result an add-in hands back to the host.
namespace Mastercam.App.Types
{
	public enum WelriVikReturn
	{
		NoErrors = 0,
		NotCalled = 1,
		ErrorOutOfMemory = 2,
		CommandNotUsedInCurrentConfiguration = 3
	}
}
