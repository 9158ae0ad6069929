namespace MeldeRix
{
	#region ENUMS
	/// <summary>
	/// Specifies the type of station that is associated with the <see cref="MeldeRix.JSPlugNode"/>
	/// </summary>
	public enum JSMountStationType
	{
		/// <summary>
		/// Station used for mounting a tool.
		/// </summary>
		ToolMountStation = 0,

		/// <summary>
		/// Station used for mounting stock.
		/// </summary>
		StockMountStation = 1,

		/// <summary>
		/// The names the job setup UI uses for the two kinds.
		/// </summary>
		Tool = ToolMountStation,
		Material = StockMountStation,
	}
	#endregion ENUMS
}
