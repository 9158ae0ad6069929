/*
 * Defines a serializable enum with three members, numbered 0, 1 and 2 in declaration order.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
	[Serializable()]
	public enum PocketMachiningCycleBasedTpCalcParamsSubOperation
	{
		PmsoFloor,
		PmsoWall,
		PmsoRestMachining,
	}
}
