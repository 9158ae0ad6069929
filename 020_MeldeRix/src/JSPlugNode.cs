namespace MeldeRix
{
	/// <summary>
	/// The tree pointer is unmanaged, so garbage collection neither tracks nor frees it.
	/// </summary>
	public class JSPlugNode : JSBaseObject
	{
		// Contains a pointer to the assigned tree.
		private protected unsafe mwJobSetup.ConnectorTree* m_assignedTree;
	}
}
