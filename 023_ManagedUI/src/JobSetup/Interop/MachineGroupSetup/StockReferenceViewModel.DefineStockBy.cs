namespace JobSetup.Interop.MachineGroupSetup
{
	public partial class StockReferenceViewModel
	{
		/// <summary>
		/// How the host defines this reference's stock.
		/// </summary>
		public unsafe Source DefineStockBy
		{
			get { return (Source)NativeModule.GetStockReferenceSource(RawNativeModel); }
		}
	}
}
