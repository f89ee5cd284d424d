namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A PDC booking of an operation on a work center.
	/// </summary>
	public class PDCBooking
	{
		/// <summary>
		/// Gets or sets the operation id.
		/// </summary>
		public string OperationID { get; set; }

		/// <summary>
		/// Gets or sets the work center code.
		/// </summary>
		public string WorkCenterCode { get; set; }

		/// <summary>
		/// Gets or sets the employee id.
		/// </summary>
		public int EmployeeID { get; set; }

		/// <summary>
		/// Gets or sets the posting code.
		/// </summary>
		public PDCPostingCodes PostingCode { get; set; }

		/// <summary>
		/// Gets or sets the completed quantity.
		/// </summary>
		public decimal CompletedQuantity { get; set; }

		/// <summary>
		/// Gets or sets the rejected quantity.
		/// </summary>
		public decimal RejectedQuantity { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the booking is approved.
		/// </summary>
		public bool Approved { get; set; }
	}
}
