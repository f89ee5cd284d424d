namespace BXPPSMobilePDCData
{
	/// <summary>
	/// A work center.
	/// </summary>
	public class WorkCenter
	{
		/// <summary>
		/// Gets or sets the work center code.
		/// </summary>
		public string WorkCenterCode { get; set; }

		/// <summary>
		/// Gets or sets the work center name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the feature code.
		/// </summary>
		public string FeatureCode { get; set; }
	}
}
