using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;


namespace DranoVo
{
    // Receives status from that has been handled - Transmit Status
  [JsonObject(MemberSerialization.OptIn)]
public class Status : IStatus
{
        public readonly int MAX_MSG_LENGTH = 64;

        /// <summary>
        /// Serialized through JsonProperty even though it is protected, since the class opts in
        /// members.
        /// </summary>
        [JsonProperty]
        protected StatusId StsId { get; set; }
        [JsonProperty]
        protected int Length { get; set; }
        [JsonProperty]
        protected CommandId CmdId { get; set; }
        [JsonProperty]
        protected DeviceId DevId { get; set; }
        /// <summary>
        /// Holds a copy of every byte received, whatever the parse result.
        /// </summary>
        protected MemoryStream ReplyBuffer {get; set;}


	    /*
	     * ----------------------------------------
	     * - Constructors
	     * 
	     * Constructor for Status (Generic)
	     */

	    // Generic detail a simple way!
	    public Status()
        {
		    // Starts as DEV_NOT_SUPPORTED, so a status never handled never reads as DONE.
		    this.StsId = StatusId.DEV_NOT_SUPPORTED;
		    this.Length = 0;
		    this.CmdId = CommandId.NONE;
		    this.DevId = DeviceId.NONE;
		    this.ReplyBuffer = new MemoryStream();
	    }
	    

	    // Generic constructor also for devices
        protected internal Status(StatusId stsId, int length, CommandId cmdId, DeviceId devId) 
        {
		    this.StsId = stsId;

		    // Length must stay within 0 to MAX_MSG_LENGTH, otherwise construction throws.
		    if (length <= MAX_MSG_LENGTH && length >= 0)
            {
			    this.Length = length;
		    }
		    else
		    {
                throw new ArgumentOutOfRangeException("Invalid Length, Max =" + MAX_MSG_LENGTH + " Input Length=" + length);
		    }

		    this.CmdId = cmdId;
		    this.DevId = devId;

		    this.ReplyBuffer = new MemoryStream();
	    }

	    /*
	     * ----------------------------------------
	     * Accessors
	     */
	    public virtual StatusId GetStsId() 
        {
		    return this.StsId;
	    }

	    public virtual int GetLength() 
        {
		    return this.Length;
	    }

	    public CommandId GetCmdId()
        {
		    return this.CmdId;
	    }

	    public DeviceId GetDevId()
        {
		    return this.DevId;
	    }

	    public MemoryStream GetReplyBuffer() 
        {
		    return this.ReplyBuffer;
	    }

	    /*
	     * mutators
	     */

	    public virtual void SetStsId(StatusId id)
        {
		    this.StsId = id;
	    }

	    internal void SetLength(int length) 
        {
		    if (length <= MAX_MSG_LENGTH && length >= 0)
            {
			    this.Length = length;
		    }
		    else
		    {
                throw new ArgumentOutOfRangeException("Invalid Length, Max =" + MAX_MSG_LENGTH + " Input Length=" + length);
		    }
	    }


	    internal void SetDevId(DeviceId id)
        {
		    this.DevId = id;
	    }

	    /// <summary>
	    /// Reads the fixed header: byte 0 is the device type, byte 1 the reply length, byte 2 the
	    /// command and byte 3 the status. On any header failure StsId becomes FAILED and the stream
	    /// is left partway, so subclasses must check GetStsId() before reading the payload.
	    /// </summary>
	    public virtual void HandleStsMsg(MemoryStream buff) 
        {
		    if (buff == null)
		    {
                SetStsId(StatusId.FAILED);
			    return;
		    }

		    // push bytes onto the serial buffer
		    buff.CopyTo(this.ReplyBuffer);

		    // position of the buffer is 1 for length
		    buff.Position = 1;

		    // A length above MAX_MSG_LENGTH fails here, before SetLength below could throw on it.
		    int mmLength = buff.ReadByte();

		    // Bad Length in response
		    if (mmLength > MAX_MSG_LENGTH)
		    {
			    SetStsId(StatusId.FAILED);
			    return;
		    }

		    // Get to checksum
		    buff.Position = 0;
		    // The checksum is computed from position 0, and the next byte read is taken as the
		    // received checksum, so this relies on GetCheckSum leaving the stream just before that
		    // byte.
		    byte calculatedChecksum = Command.GetCheckSum(buff);
		    // Compare
		    byte rxChecksum = (byte)buff.ReadByte();
		    if (rxChecksum != calculatedChecksum)
		    {
			    SetStsId(StatusId.FAILED);
			    return;
		    }
		    // Get back to the device type
		    buff.Position = 0;

		    // The stream is back at 0, so this byte is the device type, reused through the same
		    // variable.
		    rxChecksum = (byte)buff.ReadByte();
            // A zero checksum paired with a zero device byte is treated as an empty reply rather
            // than a valid one.
            if ((calculatedChecksum == 0) && (rxChecksum == 0))
            {
                SetStsId(StatusId.FAILED);
                return;
            }

		    /*
		     * Depending upon which command was sent, the Device Type byte may report status
		     * info from another piece of equipment altogether...
		     */
            if (GetDevId().Equals(DeviceId.MAIN))
		    {
			    // Only a status created for MAIN takes its device from the reply; any other device
			    // id is kept as given.
			    SetDevId(DeviceId.GetDeviceId(rxChecksum));
		    }

		    // Length of the reply
		    SetLength(buff.ReadByte());

		    // Skip Command byte - the Status class already knows its command
		    rxChecksum = (byte)buff.ReadByte();

		    /*
		     * Get device status as defined in protocol
		     */
		    StsId = StatusId.GetStatusId(buff.ReadByte());
	    }


	    /// <summary>
	    /// Debug text only, not a wire format.
	    /// </summary>
	    public override String ToString()
	    {
		    return "Status{" +
                    "MAX_MSG_LENGTH=" + MAX_MSG_LENGTH +
				    ", mStsId=" + StsId +
				    ", mLength=" + Length +
				    ", mCmdId=" + CmdId +
				    ", mDevId=" + DevId +
		    '}';
	    }
    }
}
