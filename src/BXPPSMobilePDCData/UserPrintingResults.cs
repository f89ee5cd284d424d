namespace BXPPSMobilePDCData
{
	using System.Collections.Generic;

	/// <summary>
	/// The results of a custom user printing.
	/// </summary>
	public class UserPrintingResults
	{
		/// <summary>
		/// Gets or sets the messages of the printing.
		/// </summary>
		public List<string> Messages { get; set; }
	}
}
