namespace BXPPSMobilePDCData
{
	/// <summary>
	/// The basic (first run) configuration of the server.
	/// </summary>
	public class AdminInfo
	{
		/// <summary>
		/// Gets or sets the company name.
		/// </summary>
		public string CompanyName { get; set; }

		/// <summary>
		/// Gets or sets the service version.
		/// </summary>
		public string ServiceVersion { get; set; }
	}
}
