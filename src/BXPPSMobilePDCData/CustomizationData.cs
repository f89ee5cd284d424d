namespace BXPPSMobilePDCData
{
	using System.Collections.Generic;

	/// <summary>
	/// The customization data.
	/// </summary>
	public class CustomizationData
	{
		/// <summary>
		/// Gets or sets the file contents by file name.
		/// </summary>
		public Dictionary<string, byte[]> Files { get; set; }
	}
}
