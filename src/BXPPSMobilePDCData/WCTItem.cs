namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A work center ticket item.
	/// </summary>
	public class WCTItem
	{
		/// <summary>
		/// Gets or sets the work center code.
		/// </summary>
		public string WorkCenterCode { get; set; }

		/// <summary>
		/// Gets or sets the ticket type.
		/// </summary>
		public string TicketType { get; set; }

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }
	}
}
