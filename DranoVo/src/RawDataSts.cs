using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
	/**
	 * RawDataSts Status Class
	 * 
	 * Contains the status for raw data exchanged with the device. The reply buffer is handed back
	 * to the caller as it was received.
	 *
	 */
  [JsonObject(MemberSerialization.OptIn)]
public class RawDataSts : Status, IStatus
{
        //
        // private
        //
        private MemoryStream rawReceiveBuffer; // Receive buffer

        /**
         * RawDataSts()
         * 
         * Constructor for RawData status command
         * which assigns the concerned command from CommandID
         */
        public RawDataSts()
        {
            // Skips the length check of the protected constructor, so Length stays 0.
            CmdId = CommandId.RAW;
        }

        /**
         * Returns the raw buffer for the Raw Data Send Command
         * @return the rawReceiveBuffer status
         */
        public MemoryStream GetRawBuffer()
        {
            return rawReceiveBuffer;
        }

        /**
         * Stores the received buffer and passes it back to the caller
         */
        public override void HandleStsMsg(MemoryStream buff) 
        {
            base.HandleStsMsg(buff);
            // Keeps the caller's stream itself, not the copy, and marks it DONE whatever the base
            // check found.
            this.rawReceiveBuffer = buff;
            SetStsId(StatusId.DONE);
        }
    }
}
