namespace BxServiceCommon.Data
{
	using System.Collections.Generic;

	/// <summary>
	/// The answer of a user query or of the server, with its messages.
	/// </summary>
	public class Response
	{
		/// <summary>
		/// Gets or sets the messages of the user query or of the server.
		/// </summary>
		public List<string> Messages { get; set; }
	}
}
