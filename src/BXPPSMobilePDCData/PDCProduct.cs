namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A product of an operation.
	/// </summary>
	public class PDCProduct
	{
		/// <summary>
		/// Gets or sets the item code.
		/// </summary>
		public string ItemCode { get; set; }

		/// <summary>
		/// Gets or sets the quantity.
		/// </summary>
		public decimal Quantity { get; set; }
	}
}
