/*
 * Converts a one-byte flag field to and from a bool, keeping the last decoded value for IsDirty
 * checks and JSON.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace DranoVo {
    [JsonObject (MemberSerialization.OptIn)]
    public class BoolConverter : BitfieldDataConverter {

        [JsonProperty]
        private bool data;

        public override BitfieldDataConverter HandleStsMsg (MemoryStream rawData, int size) {
            base.HandleStsMsg (rawData, size);
            bool compare = data;
            // Only a raw value of exactly 1 reads as true; 0, 2 or 255 all read as false.
            this.data = GetRawToInt () == 1 ? true : false;
            if (this.data != compare) {
                this.IsDirty = true;
            }
            return this;
        }

        public override MemoryStream ConvertData (object obj) {
            bool data = false;
            if (obj is bool) {
                data = (bool) obj;
            } else {
                throw new ArgumentException ("Invalid Type(" + obj.GetType () + ") Requires (bool)");
            }

            // Writes one byte whatever DataSize is; DataSize stays 0 until HandleStsMsg runs, as
            // no constructor sets it.
            MemoryStream output = new MemoryStream(DataSize);
            output.Position = 0;

            if (data) {
                output.WriteByte((byte)1);
            } else {
                output.WriteByte((byte)0);
            }
            return output;
        }

        public override string ToString() { return "BoolConverter{mData=" + data + '}'; }

        public override object GetConvertedObject()
        {
            return data;
        }

        public override int CompareValues(object a, object b)
        {
            return ((bool)a).CompareTo((bool)b);
        }    

        public override object CastDeserializedData(object obj)
        {
            // Boolean.Parse accepts "True" or "False" in any letter case; other text throws
            // FormatException.
            return Boolean.Parse(obj.ToString());
        }
    }

}
