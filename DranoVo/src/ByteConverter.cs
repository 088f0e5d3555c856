/*
 * Converts a one-byte field to and from an int in the range 0 to 255, keeping the last decoded
 * value for IsDirty checks and JSON.
 */
using Newtonsoft.Json;
using System;
using System.IO;


namespace DranoVo {
	[JsonObject(MemberSerialization.OptIn)]
    public class ByteConverter : BitfieldDataConverter {
        [JsonProperty]
        private int data;

        public ByteConverter () {
			this.data = 0;
            DataSize = 1;
        }

        public override BitfieldDataConverter HandleStsMsg (MemoryStream rawData, int size) {
            base.HandleStsMsg (rawData, size);
            // The base call fills RawData first, so GetRawToInt reads the new byte 0; a change
            // from 0 to 7 sets IsDirty.
            if (this.data != GetRawToInt ()) {
                this.IsDirty = true;
            }
            this.data = GetRawToInt ();
            return this;
        }

        public override MemoryStream ConvertData (object obj) {
            double data = 0;
            if (obj is double) {
                data = (double) obj;
            } else if (obj is int) {
                data = ((int)obj) + 0.0;
            } else {
                throw new ArgumentException ("Invalid Type(" + obj.GetType () + ") Requires (int or double)");
            }

            // The cast truncates toward zero, so 12.9 is sent as 12; values above 255 throw from
            // GetRawFromData because DataSize is 1.
            return GetRawFromData ((int) data);
        }

        public int GetValue () {
            return data;
        }

        public override string ToString() { return "ByteConverter{mData=" + data + '}'; }

        public override object GetConvertedObject()
        {
            return data;
        }

        public override int CompareValues(object a, object b)
        {
            return ((int)a).CompareTo((int)b);
        }
    
        public override object CastDeserializedData(object obj)
        {
            return Int32.Parse(obj.ToString());
        }
    }
}
