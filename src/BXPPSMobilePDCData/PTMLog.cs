namespace BXPPSMobilePDCData
{
	using System;

	/// <summary>
	/// An entry of an employee's PTM log.
	/// </summary>
	public class PTMLog
	{
		/// <summary>
		/// Gets or sets the employee id.
		/// </summary>
		public int EmployeeID { get; set; }

		/// <summary>
		/// Gets or sets the time of the entry.
		/// </summary>
		public DateTime Time { get; set; }

		/// <summary>
		/// Gets or sets the text of the entry.
		/// </summary>
		public string Text { get; set; }
	}
}
