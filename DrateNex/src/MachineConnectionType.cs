/*
 * Lists the ways to reach a machine: Usb, Mock and Ble.
 */
using xamarinvelrenia;

namespace DrateNex {
    public enum MachineConnectionType {
        Usb,
        Mock,
		Ble,
    }
}
