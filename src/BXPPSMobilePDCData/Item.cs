namespace BXPPSMobilePDCData
{
	/// <summary>
	/// An item.
	/// </summary>
	public class Item
	{
		/// <summary>
		/// Gets or sets the item code.
		/// </summary>
		public string ItemCode { get; set; }

		/// <summary>
		/// Gets or sets the item name.
		/// </summary>
		public string ItemName { get; set; }
	}
}
