namespace BXPPSMobilePDCData
{
	/// <summary>
	/// An employee.
	/// </summary>
	public class Employee
	{
		/// <summary>
		/// Gets or sets the employee id.
		/// </summary>
		public int ID { get; set; }

		/// <summary>
		/// Gets or sets the employee id string.
		/// </summary>
		public string IDString { get; set; }

		/// <summary>
		/// Gets or sets the employee name.
		/// </summary>
		public string Name { get; set; }
	}
}
