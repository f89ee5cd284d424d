namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A delivery of a supplier for an operation.
	/// </summary>
	public class Delivery
	{
		/// <summary>
		/// Gets or sets the document number.
		/// </summary>
		public int DocNum { get; set; }

		/// <summary>
		/// Gets or sets the operation id.
		/// </summary>
		public string OperationID { get; set; }

		/// <summary>
		/// Gets or sets the supplier code.
		/// </summary>
		public string SupplierCode { get; set; }
	}
}
