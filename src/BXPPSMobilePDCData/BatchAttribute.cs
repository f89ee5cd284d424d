namespace BXPPSMobilePDCData
{
	/// <summary>
	/// An attribute of an item's batch.
	/// </summary>
	public class BatchAttribute
	{
		/// <summary>
		/// Gets or sets the item code.
		/// </summary>
		public string ItemCode { get; set; }

		/// <summary>
		/// Gets or sets the batch number.
		/// </summary>
		public string BatchNumber { get; set; }

		/// <summary>
		/// Gets or sets the attribute name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the attribute value.
		/// </summary>
		public string Value { get; set; }
	}
}
