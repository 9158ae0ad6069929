using System;

namespace MeldeRix.ToolpathParameters
{
	/// <summary>
	/// Serializable, so renaming or reordering members can break previously saved parameter data.
	/// </summary>
	[Serializable]
	public enum TriangleMeshBasedTpCalcParamsStartDirection
	{
		/// <summary>
		/// SdMachiningDirection
		/// </summary>
		SdMachiningDirection,
		/// <summary>
		/// SdOptimal
		/// </summary>
		SdOptimal,
	}
}
