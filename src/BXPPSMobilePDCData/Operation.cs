namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A production order operation.
	/// </summary>
	public class Operation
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
		/// Gets or sets the work center code.
		/// </summary>
		public string WorkCenterCode { get; set; }

		/// <summary>
		/// Gets or sets the production order.
		/// </summary>
		public int ProductionOrder { get; set; }
	}
}
