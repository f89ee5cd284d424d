namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A business partner (supplier).
	/// </summary>
	public class BusinessPartner
	{
		/// <summary>
		/// Gets or sets the supplier code.
		/// </summary>
		public string SupplierCode { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public string Name { get; set; }
	}
}
