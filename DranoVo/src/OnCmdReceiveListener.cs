/*
 * Declares a timer callback delegate and a listener for command replies.
 */
namespace DranoVo
{
    public delegate void TimerCallback(object state);

    public interface OnCmdReceiveListener
    {
        void OnCmdReceiveListener(DeviceId devId, CommandId cmdId, StatusId stsId, object obj);
    }
}
