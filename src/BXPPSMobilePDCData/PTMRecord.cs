namespace BXPPSMobilePDCData
{
	using System;

	/// <summary>
	/// A login or logout record of an employee's personal time management (PTM).
	/// </summary>
	public class PTMRecord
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
		/// Gets or sets a value indicating whether the employee is logged in.
		/// </summary>
		public bool LoggedIn { get; set; }

		/// <summary>
		/// Gets or sets the time of the record.
		/// </summary>
		public DateTime Time { get; set; }
	}
}
