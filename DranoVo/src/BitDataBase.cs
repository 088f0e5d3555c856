using System;
using System.IO;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DranoVo
{
	/// <summary>
	/// Holds the bitfield data of a message
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class BitDataBase
	{
		/// <summary>
		/// A collection of data to be used for bitfields
		/// </summary>
		[JsonProperty]
		private Dictionary<BitFieldId, Object> msgData;
		
		/// <SUMMARY>
		/// The number of data bytes required to send the specified bit fields
		/// </SUMMARY>
		[JsonProperty]
		private int numOfDataBytes;
		
		/// <summary>
		/// Creates a default data base class
		/// </summary>
		public BitDataBase()
		{
			// The header byte count is 0 when no fields are present, so the header is then a
			// single zero byte.
			this.numOfDataBytes = 0;
			this.msgData = new Dictionary<BitFieldId, Object>();
		}
		
		/// <summary>
		/// Creates a data base class from an existing copy of a data class
		/// <param name="copyData"> a bitfield datat to copy its contents too</param>
		/// </summary>
		public BitDataBase(BitDataBase copyData)
		{
			// The copy is shallow: the keys and value objects are shared with the source.
			this.numOfDataBytes = copyData.numOfDataBytes;
			this.msgData = new Dictionary<BitFieldId, Object>();
			foreach (KeyValuePair<BitFieldId, Object> pair in copyData.msgData)
			{
				this.msgData[pair.Key] = pair.Value;
			}
		}
		
		/// <summary>
		/// Adds a bit field ID to be pulled along with the data for this bitfield
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name=id>the bit id to be added</param>
		/// <param name=obj>the object the data bit has, DrawerOpen, BatteryPresent etc etc</param>
		/// </summary>
		public void AddBitfieldData(BitFieldId id, Object obj)
		{
			// The header must cover up to the highest section used; a field in section 2 needs 3
			// mask bytes.
			if (this.numOfDataBytes < (id.Section + 1))
			{
				this.numOfDataBytes = id.Section + 1;
			}
			// Adding an existing id replaces its value without changing the byte count.
			this.msgData[id] = obj;
		}
		
		/// <summary>
		/// Removes a bit fieldId from the data in this bitfield
		/// <component>DranoVo Versiion 1.3</component>
		/// <param name=id>the bit id to be removed</param>
		/// </summary>
		public void  RemoveBitfieldData(BitFieldId id)
		{
			if (this.msgData.ContainsKey(id))
			{
                this.msgData.Remove(id);
                // The count is recomputed from the remaining keys, since the removed id may have
                // set the maximum.
                this.numOfDataBytes = 0;
                foreach (BitFieldId gid in this.msgData.Keys)
                {
                    if (this.numOfDataBytes < (gid.Section + 1))
                    {
                        this.numOfDataBytes = gid.Section + 1;
                    }
                }
			}
		}
		
		/// <summary>
		/// Gets the memory stream of the equipments header bytes. This is a specific function for the number of bytes and
		/// the bits that matter in the header, which is the first set of bytes before the data. The first byte is ALWAYS the
		/// number of bytes of the mask.
		/// </summary>
		/// <returns>The msg data header.</returns>
		public MemoryStream GetMsgDataHeader()
		{
			// The capacity is the count byte plus one mask byte per section.
			MemoryStream headerDataStream = new MemoryStream (numOfDataBytes+1);
            this.GetMsgDataHeader(headerDataStream);
			return headerDataStream;
		}

        public void GetMsgDataHeader(MemoryStream buffer)
        {
            // The mask length is written first and must be below 256 to fit the byte.
            buffer.WriteByte((byte)this.numOfDataBytes);
            for (int i = 0; i < numOfDataBytes; i++)
            {
                byte idVal = this.GetHeaderDataBitBytes(i);
                buffer.WriteByte(idVal);
            }
        }
		
		/// <summary>
		/// Gets the memory stream to be written to the equipment of all this metadata packed in bytes
		/// </summary>
		/// <returns>The read data bytes.</returns>
		public MemoryStream GetWriteMsgData()
		{
			int lenOfMem;
			//Each bitfield gets its own length. The key itself has the length too
			lenOfMem = numOfDataBytes + 1 + GetMsgDataBytesCount();
			MemoryStream dataStream = new MemoryStream(lenOfMem);
			this.GetWriteMsgData(dataStream);
			return dataStream;
		}

		public void GetWriteMsgData(MemoryStream buffer)
		{
            this.GetMsgDataHeader(buffer);

			//Also the meta data needs to be ordered as per infomation on where the bits are stored and which byte
			List<BitFieldId> bidList = new List<BitFieldId>(msgData.Keys);
			// The data must follow BitFieldId sort order, which the device reads in mask-bit
			// order.
			bidList.Sort();
			foreach (BitFieldId id in bidList)
			{
				MemoryStream tempMem = id.GetRawFromData(this.msgData[id]);
				// Each temporary stream is rewound, since GetRawFromData leaves it positioned at
				// the end.
				tempMem.Position = 0;
				tempMem.CopyTo(buffer);
			}
		}

		/// <summary>
		/// Clears the data from this database
		/// </summary>
		public void ClearData()
		{
			this.msgData.Clear();
			this.numOfDataBytes = 0;
		}

		/// <summary>
		/// Gets how many bytes the status is based off of
		/// </summary>
		/// <returns>The number of data bytes.</returns>
		public int GetNumOfDataBytes()
		{
			return this.numOfDataBytes;
		}
		
		/// <summary>
		/// Gets the meta data bytes count.
		/// </summary>
		/// <returns>The meta data bytes count.</returns>
		public int GetMsgDataBytesCount()
		{
			int numOfBytes = 0;
			foreach  (BitFieldId  id in  this.msgData.Keys)
			{
				numOfBytes += id.ByteSize;
			}
			return numOfBytes;
		}
		
		/// <summary>
		/// Checks if a command has a specific bit field
		/// <param name=id>the bit id to be checked</param>
		/// <returns>True if it does, false otherwise</returns>
		/// </summary>
		public bool CmdContainsBitfield(BitFieldId id)
		{
			return this.msgData.ContainsKey(id);
		}

		/// <summary>
		/// Returns all the allocated data for this bitfield.
		/// </summary>
		/// <returns>The msg data.</returns>
		public Dictionary<BitFieldId, Object> GetMsgData()
		{
			return this.msgData;
		}
	
		/// <summary>
		/// Handles the read data in this command.
		/// </summary>
		/// <returns>The read data.</returns>
		/// <param name="buffer">Buffer.</param>
		public Dictionary<BitFieldId, Object> HandleReadData(MemoryStream buffer)
		{
			List<BitFieldId> bidList = new List<BitFieldId>(this.msgData.Keys);
			// The reply is read in the same sorted order in which the request fields were written.
			bidList.Sort();
			// A fresh dictionary replaces the old one, so callers holding the previous map keep
			// stale values.
			this.msgData = new Dictionary<BitFieldId, Object>();
			foreach (BitFieldId bid in bidList)
			{
				MemoryStream tempMem = new MemoryStream(bid.ByteSize);
				for (int i = 0; i < bid.ByteSize; i++)
				{
					// A short buffer makes ReadByte return -1, which is stored as 0xFF.
					tempMem.WriteByte((byte)buffer.ReadByte());
				}
				// The lock covers only each single store; the map is swapped without a lock.
				lock (msgData)
                {
					msgData[bid] = bid.HandleStsBuffer(tempMem).GetConvertedObject();
                }
			}
			return this.msgData;
		}
		
		public int GetNumberOfExpectedReplybytes()
		{
			int val = 0;
			foreach (BitFieldId id in msgData.Keys)
			{
				val += id.ByteSize;
			}
			return val;
		}

		/// <summary>
		/// Gets the header data bit bytes.
		/// </summary>
		/// <returns>The header data bit bytes.</returns>
		/// <param name="section">Section.</param>
		private byte GetHeaderDataBitBytes(int section)
		{
			byte val = 0x00;
			foreach (BitFieldId id in msgData.Keys)
			{
				if (id.Section == section)
				{
					// Each field sets its bit in its section's mask byte, for example bit 3 giving
					// 0x08.
					val |= (byte) ((byte) 0x01 << id.Bit);
				}
			}
			return val;
		}
	}
}
