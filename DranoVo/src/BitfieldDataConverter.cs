/*
 * Base for the field converters: HandleStsMsg stores a field's raw bytes and size, subclasses then
 * decode them into a value and set IsDirty when it changes, and ConvertData encodes a value back
 * into a stream. The protected helpers read the stored bytes as an unsigned integer and write 1-,
 * 2- or 4-byte integers or a one-byte bool, all keyed on DataSize.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo {
    [JsonObject (MemberSerialization.OptIn)]
    public abstract class BitfieldDataConverter {
        [JsonProperty]
        protected byte[] RawData;

        [JsonProperty]
        protected int DataSize;

        [JsonProperty]
        public bool IsDirty { get; set; }

        [JsonProperty]
        protected long TimeRecieved;

        public BitfieldDataConverter () { IsDirty = false; }

        public abstract MemoryStream ConvertData (object obj);

        public abstract object GetConvertedObject();

        public abstract int CompareValues(object a, object b);

        public abstract object CastDeserializedData(object obj);

        protected int GetRawToInt () {
            /* Adding byte here will turn a byte into an int (0-255) */
            int retval = 0;
            // BitConverter uses the machine's byte order; sizes other than 1, 2 or 4 return 0, and
            // a 4-byte value above int.MaxValue wraps negative in the default unchecked context,
            // so FF FF FF FF gives -1.
            if (DataSize == 1) {
                retval = (int) RawData[0];
            } else if (DataSize == 2) {
                retval = (int) BitConverter.ToUInt16 (RawData, 0);
            } else if (DataSize == 4) {
                retval = (int) BitConverter.ToUInt32 (RawData, 0);
            }

            return retval;
        }

        protected MemoryStream GetRawFromData (bool data) {
            MemoryStream stream = new MemoryStream (DataSize);
            stream.Position = 0;
            if (DataSize == 1) {
                if (data) {
                    stream.WriteByte ((byte)1);
                } else {
                    stream.WriteByte ((byte)0);
                }
            }

            return stream;
        }

        protected MemoryStream GetRawFromData (int data) {
            MemoryStream output = new MemoryStream (DataSize);
            output.Position = 0;
            // Only the upper bound is checked: a negative value is written as its low bytes, so -1
            // in one byte becomes 0xFF; sizes other than 1, 2 or 4 give an empty stream.
            if (DataSize == 1) {
                if (data > 0x000000FF)
                    throw new ArgumentOutOfRangeException ("Data:(" + data + ") is Greater than Max Size(" + 255);
                output.WriteByte ((byte)data);
            } else if (DataSize == 2) {

                if (data > 0x00007FFF)
                    throw new ArgumentOutOfRangeException ("Data:(" + data + ") is Greater than Max Size(" + 32767);
                output.Write (BitConverter.GetBytes (data), 0, 2);

            } else if (DataSize == 4) {
                output.Write (BitConverter.GetBytes (data), 0, 4);
            }

            return output;
        }

        /// <summary>
        /// ToArray copies the whole stream regardless of Position; RawData is replaced before the
        /// length check, and DataSize is set only when the lengths agree.
        /// </summary>
        public virtual BitfieldDataConverter HandleStsMsg (MemoryStream rawData, int size) {
            RawData = rawData.ToArray ();
            if (this.RawData.Length != size) {
                throw new ArgumentException ("rawData doesn't match size");
            }

            DataSize = size;
            return this;
        }

        public void SetTimeReceived (long time) {
            TimeRecieved = time;
        }
    }
}
