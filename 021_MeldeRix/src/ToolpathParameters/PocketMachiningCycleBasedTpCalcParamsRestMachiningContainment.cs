/*
 * Defines a serializable enum where PmrcUserDefined is 0 and PmrcAutomatic is 1.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
	[Serializable()]
	public enum PocketMachiningCycleBasedTpCalcParamsRestMachiningContainment
	{
		PmrcUserDefined,
		PmrcAutomatic,
	}
}
