namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A bin location of a warehouse.
	/// </summary>
	public class BinLocation
	{
		/// <summary>
		/// Gets or sets the internal number.
		/// </summary>
		public int InternalNumber { get; set; }

		/// <summary>
		/// Gets or sets the bin location code.
		/// </summary>
		public string Code { get; set; }

		/// <summary>
		/// Gets or sets the bar code.
		/// </summary>
		public string BarCode { get; set; }

		/// <summary>
		/// Gets or sets the warehouse code.
		/// </summary>
		public string WarehouseCode { get; set; }
	}
}
