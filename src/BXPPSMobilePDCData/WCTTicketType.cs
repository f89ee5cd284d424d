namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A work center ticket type.
	/// </summary>
	public class WCTTicketType
	{
		/// <summary>
		/// Gets or sets the ticket type code.
		/// </summary>
		public string Code { get; set; }

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		public string Description { get; set; }
	}
}
