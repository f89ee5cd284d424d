namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A serial or batch number of an item.
	/// </summary>
	public class SerialBatchItem
	{
		/// <summary>
		/// Gets or sets the item code.
		/// </summary>
		public string ItemCode { get; set; }

		/// <summary>
		/// Gets or sets the serial or batch number.
		/// </summary>
		public string Number { get; set; }

		/// <summary>
		/// Gets or sets the warehouse.
		/// </summary>
		public string Warehouse { get; set; }

		/// <summary>
		/// Gets or sets the quantity.
		/// </summary>
		public decimal Quantity { get; set; }
	}
}
