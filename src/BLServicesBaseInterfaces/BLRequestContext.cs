namespace BLServicesBaseInterfaces
{
	/// <summary>
	/// The context of a business logic request, which the caller hands in and the client passes by.
	/// </summary>
	public class BLRequestContext
	{
	}
}
