/*
 * Defines a serializable enum with two members, implicitly numbered 0 and 1 in declaration order.
 */
using System;

namespace MeldeRix
{
	[Serializable()]
	public enum StepDirection
	{
		WeldingParamsStepDirectionFromCurveAway,
		WeldingParamsStepDirectionTowardsCurve,
	}
}
