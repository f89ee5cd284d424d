namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A production order operation to quality check.
	/// </summary>
	public class OperationToQC
	{
		/// <summary>
		/// Gets or sets the operation id.
		/// </summary>
		public string OperationID { get; set; }

		/// <summary>
		/// Gets or sets the operation code.
		/// </summary>
		public string OperationCode { get; set; }

		/// <summary>
		/// Gets or sets the quantity to check.
		/// </summary>
		public decimal Quantity { get; set; }
	}
}
