namespace BXPPSMobilePDCData
{
	using System.Collections.Generic;

	/// <summary>
	/// The head of a quality check journal of an operation.
	/// </summary>
	public class QCJournalHead
	{
		/// <summary>
		/// Gets or sets the operation id.
		/// </summary>
		public string OperationID { get; set; }

		/// <summary>
		/// Gets or sets the employee id.
		/// </summary>
		public int EmployeeID { get; set; }

		/// <summary>
		/// Gets or sets the checked quantities by parameter name.
		/// </summary>
		public Dictionary<string, decimal> Quantities { get; set; }
	}
}
