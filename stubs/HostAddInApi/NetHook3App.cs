// Stand-in for the host CAM application's add-in API: the add-in base class the host loads and
// calls (Version, Init, Run, Close).
using Mastercam.App.Types;

namespace Mastercam.App
{
	public abstract class NetHook3App
	{
		/// <summary>The host passes its version number before it calls Run.</summary>
		public virtual int Version(int version)
		{
			return version;
		}

		public virtual WelriVikReturn Init(int param)
		{
			return WelriVikReturn.NoErrors;
		}

		public virtual WelriVikReturn Run(int param)
		{
			return WelriVikReturn.NoErrors;
		}

		public virtual WelriVikReturn Close(int param)
		{
			return WelriVikReturn.NoErrors;
		}
	}
}
