namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A work center journal item.
	/// </summary>
	public class WCJItem
	{
		/// <summary>
		/// Gets or sets the work center code.
		/// </summary>
		public string WorkCenterCode { get; set; }

		/// <summary>
		/// Gets or sets the reason code.
		/// </summary>
		public string ReasonCode { get; set; }

		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		public string Text { get; set; }
	}
}
