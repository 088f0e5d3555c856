namespace DrateNex
{
	/// <summary>
	/// The service-side wrapper that AbsConnectionService keeps for a registered IClient.
	/// </summary>
	public interface IServiceClient
	{
	}
}
