namespace BXPPSMobilePDCServices
{
	/// <summary>
	/// The services related to PDC.
	/// </summary>
	public interface IPDCServices
	{
	}
}
