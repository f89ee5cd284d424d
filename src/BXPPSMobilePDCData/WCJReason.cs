namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A work center journal reason.
	/// </summary>
	public class WCJReason
	{
		/// <summary>
		/// Gets or sets the reason code.
		/// </summary>
		public string ReasonCode { get; set; }

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		public string Description { get; set; }
	}
}
