namespace BXPPSMobilePDCData
{
	using System.Collections.Generic;

	/// <summary>
	/// The configuration of a terminal for an employee.
	/// </summary>
	public class ExtendedTerminalConfiguration
	{
		/// <summary>
		/// Gets or sets the employee id.
		/// </summary>
		public int EmployeeID { get; set; }

		/// <summary>
		/// Gets or sets the terminal id.
		/// </summary>
		public string TerminalID { get; set; }

		/// <summary>
		/// Gets or sets the settings by name.
		/// </summary>
		public Dictionary<string, string> Settings { get; set; }
	}
}
