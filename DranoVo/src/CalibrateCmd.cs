/*
 * Builds the calibrate request: the three-byte header from Command, one calibration-type byte and
 * a checksum, five bytes as CMD_LENGTH declares. The type is the only setting and is range-checked
 * when set, while GetCmdObject reports the id held by the CalibrateSts reply rather than the type.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
    [JsonObject(MemberSerialization.OptIn)]
    public class CalibrateCmd : Command
    {
        static readonly int CMD_LENGTH = 5;

        [JsonProperty]
        private int calibrationType;

        public CalibrateCmd()
        {
            this.CmdId = CommandId.CALIBRATE;
            this.SetStatus(new CalibrateSts(DevId));
            this.SetLength(CMD_LENGTH);
            this.calibrationType = 0;
        }

		internal CalibrateCmd(DeviceId devId) : base (new CalibrateSts(devId), CMD_LENGTH, CommandId.CALIBRATE, devId)
        {
            this.calibrationType = 0;
        }

        public int GetCalibrationType()
        {
            return this.calibrationType;
        }

        public void SetCalibrationType(int CalibrationType)
        {
            // The type must fit the single payload byte written by GetCmdMsg, so values outside 0
            // to 255 throw instead of being truncated.
            if ((CalibrationType < 0) || (CalibrationType > 0xFF))
            {
                throw new Exception("Invalid Argement(" + CalibrationType + "), range is from 0- 255");
            }
            this.calibrationType = CalibrationType;
        }

        public override MemoryStream GetCmdMsg()
        {
            MemoryStream buff = base.GetCmdMsg();
            buff.WriteByte((byte)this.calibrationType);
            // GetCheckSum leaves the stream just past the type byte, so the checksum lands as the
            // fifth byte; e.g. device value 1, length 5, command 0x06 and type 2 sum to 14.
            buff.WriteByte(Command.GetCheckSum(buff));
            return buff;
        }

        public override Command CloneCommand()
        {
            CalibrateCmd cmd = new CalibrateCmd(DevId);
            cmd.SetCalibrationType(this.calibrationType);
            return cmd;
        }

        public override Object GetCmdObject()
        {
            return this.GetStatus().GetStsId();
        }

        public override void SetCmdObject(Object obj)
        {
            this.SetCalibrationType((int)obj);
        }
    }
}
