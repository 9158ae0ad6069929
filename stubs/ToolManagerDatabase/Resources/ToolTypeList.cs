// Stand-in for the tool manager's database subsystem (ToolManager.Database), which is not here: the host's tool types (their numbers are the host's tool type codes).
namespace ToolManager.Database.Resources
{
	public enum ToolTypeList : short
	{
		Endmill = 1,
		BullEndmill = 2,
		BallEndmill = 3,
		Drill = 4,
		Tap = 5,
		CenterDrill = 6,
		SpotDrill = 7,
		Reamer = 8,
		Chamfermill = 9,
		FaceMill = 10,
		Thread = 11,
		DovetailMill = 12,
		MillTurning = 13
	}
}
