/*
 * Defines a serializable enum where PmwdUserDefined is 0 and PmwdAutomatic is 1.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
	[Serializable()]
	public enum PocketMachiningCycleBasedTpCalcParamsWallDetection
	{
		PmwdUserDefined,
		PmwdAutomatic,
	}
}
