/*
 * Defines a serializable two-member enum; PmpSpiral is 0 and PmpZigzag is 1.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
	[Serializable()]
	public enum PocketMachiningCycleBasedTpCalcParamsPattern
	{
		PmpSpiral,
		PmpZigzag,
	}
}
