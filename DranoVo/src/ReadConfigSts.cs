/*
 * Reads a block of configuration data from a device reply. After the base header, a DONE reply
 * gives a one-byte size, a two-byte offset and then that many data bytes. These are copied into a
 * new stream for GetConfigData, which returns null until then.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class ReadConfigSts : Status, IStatus
{
    private static readonly int STS_LENGTH = 8;
        [JsonProperty]
        private int dataSize;
        [JsonProperty]
        private int dataOffset;
        [JsonProperty]
        private MemoryStream configData;

	    /*
	     * ----------------------------------------
	     * - Constructors
	     */
	    internal ReadConfigSts(DeviceId devId)
	        : base(StatusId.DEV_NOT_SUPPORTED, ReadConfigSts.STS_LENGTH, CommandId.READ_CONFIG, devId)
	    {
		    dataOffset = 0;
		    dataSize  = 0;
	    }

	    /*
	     * ----------------------------------------
	     * - Public Methods
	     */
	    public int GetDataSize()
	    {
		    return dataSize;
	    }

	    public int GetDataOffset()
	    {
		    return dataOffset;
	    }

	    public MemoryStream GetConfigData()
	    {
		    return configData;
	    }

	    public override void HandleStsMsg(MemoryStream buff) 
	    {
		    base.HandleStsMsg(buff);

            BinaryReader br = new System.IO.BinaryReader(buff);
		    if (GetStsId().Equals(StatusId.DONE))
		    {
			    dataSize = br.ReadByte();
			    dataOffset = br.ReadUInt16();

			    // For example, payload 03 10 00 AA BB CC gives size 3, offset 16 and a three-byte
			    // stream. ReadBytes returns fewer bytes if the reply ends early.
			    configData = new System.IO.MemoryStream(br.ReadBytes(dataSize));
		    }
	    }
}
}
