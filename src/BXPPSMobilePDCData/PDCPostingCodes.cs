namespace BXPPSMobilePDCData
{
	/// <summary>
	/// The posting codes of a PDC booking.
	/// </summary>
	public enum PDCPostingCodes
	{
		/// <summary>
		/// Start of the setup.
		/// </summary>
		StartSetup,

		/// <summary>
		/// Start of the job.
		/// </summary>
		StartJob,

		/// <summary>
		/// End of the setup.
		/// </summary>
		EndSetup,

		/// <summary>
		/// End of the job.
		/// </summary>
		EndJob
	}
}
