/*
 * Internal states NotConnected, Connected, Discovered; visible only within the assembly.
 */
namespace DrateNex {
    enum MonitorState{
        NotConnected,
        Connected,
        Discovered
    }
}
