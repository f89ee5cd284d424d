namespace BXPPSMobilePDCData
{
	/// <summary>
	/// The definition of a custom field (UDF) as the server resolves it.
	/// </summary>
	public class CustomFieldDefintion
	{
		/// <summary>
		/// Gets or sets the field name.
		/// </summary>
		public string FieldName { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the field can be used.
		/// </summary>
		public bool CanBeUsed { get; set; }

		/// <summary>
		/// Gets or sets the hint on the field definition.
		/// </summary>
		public string Hint { get; set; }
	}
}
