/*
 * Base for every request: subclasses fix a length and command id, call GetCmdMsg for the three
 * header bytes (device, length, command), append their payload and finish with GetCheckSum. Each
 * command owns a Status that receives the reply and backs GetCmdObject. The device is held twice,
 * as DevId and as the serialized idOfDevice, and the constructors and both SetDevId overloads keep
 * the two in step.
 */
using System;
using System.IO;
using DranoVo;
using Newtonsoft.Json;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class Command
    {
        public abstract Command CloneCommand();

        public abstract Object GetCmdObject();

        public abstract void SetCmdObject(Object obj);

        [JsonProperty]
        protected Status Status { get; set; }

        [JsonProperty]
        protected int Length { get; set; }
        
		protected CommandId CmdId { get; set;}
        
		public virtual DeviceId DevId { get; set;}
        
		/// <summary>
		/// Only this integer form of the device goes to JSON; DevId and CmdId carry no JsonProperty
		/// and are not serialized.
		/// </summary>
		[JsonProperty]
		private int idOfDevice { get; set;}

        public Command()
        {
            this.Status = new Status();
            this.Length = 0;
			this.idOfDevice = 0;
            this.CmdId = CommandId.NONE;
            this.DevId = DeviceId.NONE;
            
        }

		internal Command(int length, CommandId cmdId, DeviceId devId)
        {
            this.Status = new Status();
            // A length outside 0 to MAX_MSG_LENGTH is ignored, leaving Length at 0.
            if ((length <= Command.MAX_MSG_LENGTH) && (length >= 0))
            {
                this.Length = length;
            }

            this.CmdId = cmdId;
            this.DevId = devId;
			this.idOfDevice = this.DevId.Id;
        }

		internal Command(Status sts, int length, CommandId cmdId, DeviceId devId)
        {
			this.Status = new Status();
			sts.GetCmdId();

            this.Status = sts;
            if ((length <= Command.MAX_MSG_LENGTH) && (length >= 0))
            {
                this.Length = length;
            }

            this.CmdId = cmdId;
            this.DevId = devId;
			this.idOfDevice = this.DevId.Id;
        }


        /// <summary>
        /// Gets the check sum.
        /// </summary>
        /// <returns>The check sum.</returns>
        /// <param name="buff">Buff.</param>
        internal static byte GetCheckSum(MemoryStream buff)
        {
            byte idVal = 0x00;

            // The length byte tells how many bytes precede the checksum, so the buffer must
            // already hold all of them.
            buff.Position = 0x01;//the message length is at spot one
            byte byteLength = (byte)buff.ReadByte();

            buff.Position = 0;
            // Sums bytes 0 through length-2 in byte arithmetic that wraps modulo 256, leaving
            // Position just past them so the caller's WriteByte appends the checksum last; e.g.
            // 0x01, 0x04, 0x88 sum to 0x8D.
            for (int i = 0; i < (int)byteLength-1; i++)
            {
                idVal += (byte)(buff.ReadByte());
            }

            return idVal;
        }

        /// <summary>
        /// Gets the status.
        /// </summary>
        /// <returns>The status.</returns>
        public virtual Status GetStatus()
        {
            return this.Status;
        }

        protected internal void SetStatus(Status sts)
        {
            sts.GetCmdId();
            this.Status = sts;
        }

        protected internal void SetLength(int length)
        {
            if ((length <= Command.MAX_MSG_LENGTH) && (length >= 0))
            {
                this.Length = length;
            }
        }

        public virtual CommandId GetCmdId()
        {
            return this.CmdId;
        }

        protected internal void SetDevId(int idVal)
        {
            // This overload leaves the Status device untouched, unlike the DeviceId overload
            // below.
            this.DevId = DeviceId.GetDeviceId(idVal);
			this.idOfDevice = idVal;
        }
		
		protected internal void SetDevId(DeviceId id)
        {
            this.DevId = id;
			this.idOfDevice = id.Id;
            this.Status.SetDevId(id);
        }

        public virtual MemoryStream GetCmdMsg()
        {
            // Length is only the initial capacity; the stream still grows as subclasses write past
            // it.
            MemoryStream buff = new MemoryStream(this.Length);
            buff.Position = 0x00;
			buff.WriteByte((byte)DevId.GetVal());
			buff.WriteByte((byte)Length);
			buff.WriteByte((byte)CmdId.GetVal());
            return buff;
        }

        protected internal void CheckMsgSize()
        {
        }

        public static readonly int MAX_MSG_LENGTH = 64;
    }
}
