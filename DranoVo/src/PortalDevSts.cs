using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class PortalDevSts : Status, IStatus
{
    /**
     * PortalDevSts() constructor
     * 
     * @param: devId
     */
        public PortalDevSts(DeviceId devId)
            : base(StatusId.DEV_NOT_SUPPORTED, 0, CommandId.PORTAL_DEV_LISTEN, devId)
        {
    }

    /**
     * Handles the incoming byte array response from the Portal device
     * 
     * @param: buff -> buffer containing the raw response received from the portal device
     * 
     * checks that the byte response is not empty and does respond with something!
     * 
     */
    public override void HandleStsMsg(MemoryStream buff) 
    {
        base.HandleStsMsg(buff);
        // An empty stream is marked FAILED even after the base parse.
        if (buff == null || buff.Length == 0)
        {
            SetStsId(StatusId.FAILED);
        }
        if (buff != null)
        {
            // Rewinds so the caller can read the whole raw reply again.
            buff.Position = 0;
        }
    }

}
}
