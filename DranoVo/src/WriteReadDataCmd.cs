/*
 * Builds a combined write-and-read data request. writeData holds the bit fields to write with
 * their values, while the bit fields to read live in the WriteReadDataSts status, which also
 * receives the reply. Every add, remove or clear recomputes the message length from both sets.
 * GetCmdMsg appends the write data, then the read header, then puts the checksum in the last byte.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;

namespace DranoVo
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class WriteReadDataCmd : Command
	{
		/// <summary>
		/// Size of a request with no fields to write or read.
		/// </summary>
		private static readonly int MIN_CMD_LENGTH = 6;

		[JsonProperty] //Easier to Json serialize
		private BitDataBase writeData;

		public WriteReadDataCmd ()
		{
			CmdId = CommandId.WRITE_READ_DATA;
			writeData = new BitDataBase();
			SetStatus(new WriteReadDataSts(DevId));
			SetLength(MIN_CMD_LENGTH); //default size
		}

		internal WriteReadDataCmd (DeviceId devId) : base(new WriteReadDataSts(devId), MIN_CMD_LENGTH, CommandId.WRITE_READ_DATA, devId)
		{
			this.writeData = new BitDataBase();
		}

		public WriteReadDataCmd (DeviceId devId, Dictionary<BitFieldId, object> writeData) : base(new WriteReadDataSts(devId), MIN_CMD_LENGTH, CommandId.WRITE_READ_DATA, devId)
		{
			this.writeData = new BitDataBase();
			AddWriteData(writeData);
		}

		public WriteReadDataCmd (DeviceId devId, Dictionary<BitFieldId, object> writeData, List<BitFieldId> readBitIds) : base(new WriteReadDataSts(devId), MIN_CMD_LENGTH, CommandId.WRITE_READ_DATA, devId)
		{
			this.writeData = new BitDataBase();
			AddWriteData(writeData);
			AddReadBitField(readBitIds);
		}

		public bool AddWriteData (BitFieldId id, object data)
		{
			if ( id.ReadOnly ) {
				throw new InvalidBitfieldException("Invalid BitfieldId " + id.Description + " This bitfield is read only");
			}
			// The read set is fetched because its data bytes also count toward the request length.
			BitDataBase tempBit = ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData();

			writeData.AddBitfieldData(id, data);
			// Length = write data bytes + 6 + write header bytes + read data bytes; for example, 3
			// + 6 + 2 + 1 = 12.
			int expectedSize = writeData.GetNumOfDataBytes();
			expectedSize += MIN_CMD_LENGTH;
			expectedSize += writeData.GetMsgDataBytesCount();
			expectedSize += tempBit.GetNumOfDataBytes();
			SetLength(expectedSize);
			// If the request is too long, the field just added is removed again, which recomputes
			// Length, and false is returned.
			if ( Length > MAX_MSG_LENGTH ) {
				RemoveWriteDataField(id);
				return false;
			}
			CheckMsgSize();

			return true;
		}

		public bool AddWriteData (Dictionary<BitFieldId, object> writeData)
		{
			bool returncode = true;

			// Stops at the first field that does not fit, and the fields added before it stay in
			// the command; an empty dictionary returns true.
			foreach ( KeyValuePair<BitFieldId, object> pair in writeData ) {

				returncode = AddWriteData(pair.Key, pair.Value);

				if ( !returncode ) {
					return returncode;
				}
			}

			return returncode;
		}

		public bool AddReadBitField (BitFieldId id)
		{
			BitDataBase tempBit = ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData();
			// Unlike writes, read fields are checked before adding, against the expected reply
			// size plus the field's byte size plus 5.
			if ( tempBit.GetNumberOfExpectedReplybytes() + id.ByteSize + 5 >= MAX_MSG_LENGTH ) {
				return false;
			}
			// Read fields are stored with a placeholder value of 0.
			tempBit.AddBitfieldData(id, 0);

			int expectedSize = writeData.GetNumOfDataBytes();
			expectedSize += MIN_CMD_LENGTH;
			expectedSize += writeData.GetMsgDataBytesCount();
			expectedSize += tempBit.GetNumOfDataBytes();
			SetLength(expectedSize);
			CheckMsgSize();

			return true;
		}

		public bool AddReadBitField (ICollection<BitFieldId> bitFieldList)
		{
			bool returncode = true;

			foreach ( BitFieldId temp in bitFieldList ) {
				// Each id is looked up again by its Value before being added, and the loop stops
				// at the first one that does not fit.
				returncode = AddReadBitField(BitFieldId.GetBitFieldId(temp.Value));

				if ( !returncode ) {
					return returncode;
				}
			}
			return returncode;
		}

		public void RemoveWriteDataField (BitFieldId id)
		{
			BitDataBase tempBit = ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData();
			writeData.RemoveBitfieldData(id);

			int expectedSize = writeData.GetNumOfDataBytes();
			expectedSize += MIN_CMD_LENGTH;
			expectedSize += writeData.GetMsgDataBytesCount();
			expectedSize += tempBit.GetNumOfDataBytes();
			SetLength(expectedSize);
			CheckMsgSize();
		}

		public void RemoveWriteDataField (ICollection<BitFieldId> bitFieldList)
		{
			foreach ( BitFieldId temp in bitFieldList ) {
				RemoveWriteDataField(temp);
			}
		}

		public void RemoveReadDataField (BitFieldId id)
		{
			BitDataBase tempBit = ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData();
			tempBit.RemoveBitfieldData(id);

			int expectedSize = writeData.GetNumOfDataBytes();
			expectedSize += MIN_CMD_LENGTH;
			expectedSize += writeData.GetMsgDataBytesCount();
			expectedSize += tempBit.GetNumOfDataBytes();
			SetLength(expectedSize);
			CheckMsgSize();

		}

		public void RemoveReadDataField (ICollection<BitFieldId> bitFieldList)
		{
			foreach ( BitFieldId temp in bitFieldList ) {
				RemoveReadDataField(temp);
			}
		}

		public bool ReadContainsBitField (BitFieldId bitId)
		{
			return ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData().CmdContainsBitfield(bitId);
		}

		public bool WriteContainsBitField (BitFieldId bitId)
		{
			return writeData.CmdContainsBitfield(bitId);
		}

		/// <summary>
		/// Empties the read set in the status, then recomputes Length with no read bytes.
		/// </summary>
		public void ClearReadBitField ()
		{
			BitDataBase tempBit = ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData();

			tempBit.ClearData();
			int expectedSize = writeData.GetNumOfDataBytes();
			expectedSize += MIN_CMD_LENGTH;
			expectedSize += writeData.GetMsgDataBytesCount();
			expectedSize += tempBit.GetNumOfDataBytes();
			SetLength(expectedSize);
			CheckMsgSize();
		}

		public void ClearWriteBitField ()
		{
			writeData.ClearData();

			//duplicate code here
			int expectedSize;
			BitDataBase tempBit = ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData();
			expectedSize = writeData.GetNumOfDataBytes();
			expectedSize += MIN_CMD_LENGTH;
			expectedSize += writeData.GetMsgDataBytesCount();
			expectedSize += tempBit.GetNumOfDataBytes();
			SetLength(expectedSize);
			CheckMsgSize();
		}

		public BitDataBase GetWriteBitData ()
		{
			// Returns the live write set, not a copy, so changes made through it do not update
			// Length.
			return writeData;
		}

		public override MemoryStream GetCmdMsg ()
		{
			MemoryStream request = base.GetCmdMsg();
			// Byte 1 of the base header is taken as the full message size, and it is read before
			// any data is appended.
			byte sizeOfMsg = ( (byte) request.ToArray()[1] ); // GetMessage size
			BitDataBase tempBit = ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData();


			writeData.GetWriteMsgData(request);
			tempBit.GetMsgDataHeader(request);

			byte checksum = GetCheckSum(request);
			// The checksum goes at the last index of the declared size; for example, size 12 puts
			// it at index 11.
			request.Position = sizeOfMsg - 1;
			request.WriteByte(checksum);

			return request;
		}

		/**
		 * Try and avoid this, super heavy
		 *
		 */
		public override Command CloneCommand ()
		{
			WriteReadDataCmd t = new WriteReadDataCmd(DevId);
			t.writeData = new BitDataBase(this.writeData); // deep copy in theory

			//quite inefficient in speed
			BitDataBase tempBit = ( (WriteReadDataSts) GetStatus() ).GetBitFieldReadData();
			// Read ids are rebuilt from the keys of the source's read set and resolved through
			// BitFieldId.GetBitFieldId.
			List<BitFieldId> bitIds = new List<BitFieldId>(tempBit.GetMsgData().Keys);
			// A ConcurrentBag does not keep insertion order, so the clone may add its read fields
			// in a different order from the source.
			ConcurrentBag<BitFieldId> readBitIds = new ConcurrentBag<BitFieldId>();

			int bitKey = 0;
			for ( int x = 0; x < bitIds.Count; x++ ) {

				bitKey = bitIds[x].Value;
				readBitIds.Add(BitFieldId.GetBitFieldId(bitKey));
			}
			t.AddReadBitField((readBitIds.ToArray()));

			int expectedSize;
			// The length uses the clone's write set with this command's read set, which hold the
			// same fields when every read id was re-added.
			expectedSize = t.writeData.GetNumOfDataBytes();
			expectedSize += MIN_CMD_LENGTH;
			expectedSize += t.writeData.GetMsgDataBytesCount();
			expectedSize += tempBit.GetNumOfDataBytes();
			t.SetLength(expectedSize);
			return t;
		}

		public override object GetCmdObject ()
		{
			return ( (WriteReadDataSts) GetStatus() ).GetResultData();
		}

		public override void SetCmdObject (object obj)
		{
			throw new InvalidOperationException("This Command is not supported, use FitPro Interface, or Make your own command");
		}
	}
}
