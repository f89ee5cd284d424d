namespace BXPPSMobilePDCData
{
	/// <summary>
	/// The results of a quality check.
	/// </summary>
	public enum QCResult
	{
		/// <summary>
		/// The quantity is accepted.
		/// </summary>
		Accepted,

		/// <summary>
		/// The quantity is rejected.
		/// </summary>
		Rejected
	}
}
