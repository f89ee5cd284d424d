namespace BXPPSMobilePDCData
{
	using System.Collections.Generic;

	/// <summary>
	/// The request of a custom user query.
	/// </summary>
	public class UserQueryRequest
	{
		/// <summary>
		/// Gets or sets the query name.
		/// </summary>
		public string QueryName { get; set; }

		/// <summary>
		/// Gets or sets the parameters by name.
		/// </summary>
		public Dictionary<string, string> Parameters { get; set; }
	}
}
