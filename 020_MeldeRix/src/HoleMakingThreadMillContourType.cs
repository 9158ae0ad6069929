namespace MeldeRix
{
	#region ENUMS

	/// <summary>
	/// Each member has an explicit value, so adding or reordering members does not shift the
	/// others. Stored or exchanged values keep their meaning only while these numbers stay
	/// unchanged. Approach and retract come in linear and helical pairs.
	/// </summary>
	public enum HoleMakingThreadMillContourType
	{
		///<summary>Safe moving to the given point in safe tool position.</summary>
		SafePoint = 0,

		///<summary>Approach inside the hole with a linear move. SetParams will return false if the centerpoint of the hole is given for this parameter.</summary>
		LinearApproach = 1,

		///<summary>Retract from the hole with a linear move.</summary>
		LinearRetract = 2,

		///<summary>Approach inside the hole with an helical move. SetParams will return false if the centerpoint of the hole is given for this parameter.</summary>
		HelicalApproach = 3,

		///<summary>Retract from the hole with an helical move.</summary>
		HelicalRetract = 4,

		///<summary>Cut the hole with an helical move.</summary>
		HelicalCut = 5,

		///<summary>Once the helical cut is done, the tool may need a breakthrough path to restore its original profile (for example, while milling a large hole using a thread mill), having TPCalculator::hmBreakthroughAllowance set greater than zero. 
		///This path is undertaken using this VT.</summary>
		HelicalBreakthrough = 6
	}
	#endregion ENUMS
}
