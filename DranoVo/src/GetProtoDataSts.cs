/*
 * Decodes one page of protocol data. After the base header, a DONE reply supplies four one-byte
 * fields (protocol id, page, page count, element count) and then that many elements, each prefixed
 * by its own byte width. The list is cleared before each page, so a caller needing a multi-page
 * protocol must gather the pages one by one.
 */
using System;
using System.Collections.Generic;
using System.IO;
  using Newtonsoft.Json;
  
namespace DranoVo
{
  [JsonObject(MemberSerialization.OptIn)]
public class GetProtoDataSts : Status, IStatus
{
    private static readonly int MIN_STS_LENGTH = 9;

        [JsonProperty]
        private int protocolId;
        [JsonProperty]
        private List<int> protocolData;
        [JsonProperty]
        private int numberOfElements; //Number of items in protocolData
        [JsonProperty]
        private int currentProtocolPage;
        [JsonProperty]
        private int numberOfProtocolPages;

	    // From spec:
	    // payload[0]                   -> Protocol ID
	    // payload[1]                   -> Current Protocol Page
	    // payload[2]                   -> Number of pages for this protocol
	    // payload[3]                   -> Number of elements return in this page
	    // payload[4] to payload[LEN]   -> Protocol Data

	    internal GetProtoDataSts(DeviceId devId)
	        : base(StatusId.DEV_NOT_SUPPORTED, GetProtoDataSts.MIN_STS_LENGTH, CommandId.GET_PROTOCOL_DATA, devId)
	    {
		    protocolId = 0;
		    protocolData = new List<int>();
		    numberOfElements = 0;
		    currentProtocolPage = 0;
		    numberOfProtocolPages = 0;
	    }

	    /*
	     * ----------------------------------------
	     * - Public Methods
	     */

	    public int GetProtocolId()
	    {
		    return protocolId;
	    }

	    public List<int> GetProtocolData()
	    {
		    return protocolData;
	    }

	    public int GetCurrentProtocolPage()
	    {
		    return currentProtocolPage;
	    }

	    public int GetNumberOfProtocolPages()
	    {
		    return numberOfProtocolPages;
	    }

	    public override void HandleStsMsg(MemoryStream buff)
        {
		    base.HandleStsMsg(buff);

		    if (GetStsId().Equals(StatusId.DONE))
		    {
                BinaryReader br = new System.IO.BinaryReader(buff);

			    // number of bytes read back for multi-byte values
			    int numBytes = 0;

			    protocolId = br.ReadByte();
			    currentProtocolPage = br.ReadByte();
			    numberOfProtocolPages = br.ReadByte();
			    numberOfElements = br.ReadByte();

			    protocolData.Clear();
			    for (int i = 0; i < numberOfElements; i++)
			    {
				    // A width byte of 1, 2 or 4 selects how many little-endian bytes follow; for
				    // example, 02 34 12 gives 0x1234 = 4660. Any other width reads no value bytes
				    // and adds 0.
				    int bytesPerInt = br.ReadByte();
                    
				    Int32 retVal = 0;
				    if (bytesPerInt == 0x01)
				    {
                        retVal = br.ReadByte();
				    }
				    else if (bytesPerInt == 0x02)
				    {
                        retVal = br.ReadUInt16();

					    numBytes += 2;
				    }
				    else if (bytesPerInt == 0x04)
				    {
                        // Under the default unchecked context, values above Int32.MaxValue wrap to
                        // negatives, so 0xFFFFFFFF becomes -1.
                        retVal = (Int32)br.ReadUInt32();

					    numBytes += 4;
				    }

				    protocolData.Add(retVal);
			    }
		    }
	    }
}
}
