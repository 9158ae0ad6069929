/*
 * Defines a serializable two-member enum; PmtacmSimple is 0 and PmtacmAdvanced is 1.
 */
using System;

namespace MeldeRix.ToolpathParameters
{
	[Serializable()]
	public enum PocketMachiningCycleBasedTpCalcParamsToolAxisControlMode
	{
		PmtacmSimple,
		PmtacmAdvanced,
	}
}
