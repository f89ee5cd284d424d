namespace BXPPSMobilePDCData
{
	using System.Collections.Generic;

	/// <summary>
	/// The configuration of the PDC terminals.
	/// </summary>
	public class Configuration
	{
		/// <summary>
		/// Gets or sets the settings by name.
		/// </summary>
		public Dictionary<string, string> Settings { get; set; }
	}
}
