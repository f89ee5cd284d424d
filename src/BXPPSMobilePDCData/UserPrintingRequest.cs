namespace BXPPSMobilePDCData
{
	using System.Collections.Generic;

	/// <summary>
	/// The request of a custom user printing.
	/// </summary>
	public class UserPrintingRequest
	{
		/// <summary>
		/// Gets or sets the report name.
		/// </summary>
		public string ReportName { get; set; }

		/// <summary>
		/// Gets or sets the parameters by name.
		/// </summary>
		public Dictionary<string, string> Parameters { get; set; }
	}
}
