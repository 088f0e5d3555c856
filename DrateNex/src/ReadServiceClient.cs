namespace DrateNex
{
	/// <summary>
	/// Passes every console reading on to its read client until the client is removed.
	/// </summary>
	public class ReadServiceClient : IReadServiceClient, IServiceClient
	{
		private readonly AbsConnectionService _service;
		internal readonly IReadClient _client;

		public ReadServiceClient(IReadClient client, AbsConnectionService service)
		{
			_service = service;
			_client = client;
		}

		public void OnValuesUpdated(Equipment.ConsoleBasicInfo info)
		{
			if (_client != null)
				_client.OnReadDataReceived(info);
		}
	}
}
