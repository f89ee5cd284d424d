namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A material of an operation.
	/// </summary>
	public class PDCMaterial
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
