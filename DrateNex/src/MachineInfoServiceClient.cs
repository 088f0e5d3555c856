/*
 * Wraps a machine-info client for a single delivery: OnMachineInfoReceived passes the info on when
 * a client is set, then unregisters the wrapper from its service.
 */
namespace DrateNex
{
    public class MachineInfoServiceClient : IMachineInfoServiceClient, IServiceClient
    {
        private readonly AbsConnectionService _service;
        internal readonly IMachineInfoClient _client;

        public MachineInfoServiceClient(IMachineInfoClient client, AbsConnectionService service)
        {
            _service = service;
            _client = client;
        }

        public void OnMachineInfoReceived(MachineInfo info)
        {
            if (_client != null)
                _client.OnMachineInfoReceived(info);
            _service.RemoveClient(this);
        }
    }
}
