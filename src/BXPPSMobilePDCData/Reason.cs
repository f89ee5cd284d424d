namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A reason.
	/// </summary>
	public class Reason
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
