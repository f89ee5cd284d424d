namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A quality check parameter of an operation.
	/// </summary>
	public class OperationParameter
	{
		/// <summary>
		/// Gets or sets the operation id.
		/// </summary>
		public string OperationID { get; set; }

		/// <summary>
		/// Gets or sets the parameter name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the parameter value.
		/// </summary>
		public string Value { get; set; }
	}
}
