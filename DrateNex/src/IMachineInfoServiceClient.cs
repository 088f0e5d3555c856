/*
 * Service-side contract for receiving machine info, extending IServiceClient.
 */
using xamarinvelrenia;

namespace DrateNex {
    public interface IMachineInfoServiceClient : IServiceClient {
        void OnMachineInfoReceived(MachineInfo info);
    }
}
