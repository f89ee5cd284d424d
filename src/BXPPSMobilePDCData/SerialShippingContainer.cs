namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A serial shipping container (SSCC).
	/// </summary>
	public class SerialShippingContainer
	{
		/// <summary>
		/// Gets or sets the serial shipping container code.
		/// </summary>
		public string SSCC { get; set; }

		/// <summary>
		/// Gets or sets the store location code.
		/// </summary>
		public string StoreLocationCode { get; set; }
	}
}
