namespace BXPPSMobilePDCData
{
	using System.Collections.Generic;

	/// <summary>
	/// The results of a custom user query.
	/// </summary>
	public class UserQueryResults
	{
		/// <summary>
		/// Gets or sets the rows, each a value by column name.
		/// </summary>
		public List<Dictionary<string, string>> Rows { get; set; }
	}
}
