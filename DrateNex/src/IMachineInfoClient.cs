/*
 * Client-side contract for receiving machine info, extending IClient.
 */
using xamarinvelrenia;

namespace DrateNex {
    public interface IMachineInfoClient : IClient {
        void OnMachineInfoReceived(MachineInfo info);
    }
}
