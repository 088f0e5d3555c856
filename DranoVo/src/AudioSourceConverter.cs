/*
 * Translates the three-byte audio-source field to and from the AudioSource it keeps. HandleStsMsg
 * has the base class store and length-check the bytes, then reads byte 0 as the current source and
 * the bytes after it as a bitmask of available sources. ConvertData goes the other way: it updates
 * the stored current source and emits its id followed by two zero bytes.
 */
using Newtonsoft.Json;
using System.Collections;
using System.IO;

namespace DranoVo {
    [JsonObject (MemberSerialization.OptIn)]
    public partial class AudioSourceConverter : BitfieldDataConverter {
        [JsonProperty]
        private AudioSource audioSource;

        public AudioSourceConverter () {
            this.audioSource = new AudioSource ();
            this.DataSize = 3;
        }

        public override BitfieldDataConverter HandleStsMsg (MemoryStream rawData, int size) {
            base.HandleStsMsg (rawData, size);
            int data = base.RawData[0];
            // GetEnumFromId returns the shared static instance for a known id and NONE otherwise,
            // so != compares identity; only a change of the current source sets IsDirty, not a
            // change in the available list.
            if (this.audioSource.CurrentSource != AudioSourceId.GetEnumFromId (data)) {
                this.IsDirty = true;
            }

            this.audioSource.CurrentSource = AudioSourceId.GetEnumFromId (data);

            byte[] bytes = rawData.ToArray ();

            // Shifts bytes 1 and 2 to the front so the mask starts at bit 0; the array's third
            // byte is left as it was and stays in the BitArray.
            System.Array.Copy (bytes, 1, bytes, 0, 2);
            BitArray bits = new BitArray (bytes);
            // Bit i of the mask maps to source id i + 1: a first mask byte of 0x05 sets bits 0 and
            // 2, adding PC (1) and MP3 (3); a set bit whose id has no mapping is added as NONE.
            int index = 1;
            this.audioSource.AvailableSources.Clear ();
            foreach (var bit in bits) {
                if ((bool)bit) {
                    this.audioSource.AvailableSources.Add (AudioSourceId.GetEnumFromId (index));
                }
                ++index;
            }
            return this;
        }

        public override MemoryStream ConvertData (object obj) {
            MemoryStream output = new MemoryStream (DataSize);

            if (obj is AudioSourceId) {
                audioSource.CurrentSource = ((AudioSourceId)obj);
            } else if (obj is int) {
                audioSource.CurrentSource = AudioSourceId.GetEnumFromId ((int)obj);
            } else {
                throw new System.ArgumentException ("Invalid Type(" + obj.GetType () + ") Requires (int or AudioSourceId)");
            }

            output.WriteByte ((byte)audioSource.CurrentSource.GetValue ());

            // Just Write back the values it ignores them
            output.Write (System.BitConverter.GetBytes ((short)0), 0, 2);

            return output;
        }

        public AudioSource GetAudioSource () {
            return audioSource;
        }

        public override string ToString () {
            string sourceString = "";
            foreach (AudioSourceId id in audioSource.AvailableSources) {
                sourceString += id.ToString ();
            }
            return "AudioSourceConverter{mAudioSrc=" + audioSource.CurrentSource.ToString ()
            + ", supportedAudioSrcs=" + sourceString + '}';
        }

        public override object GetConvertedObject () {
            return audioSource;
        }

        public override int CompareValues (object a, object b) {
            return ((AudioSource)a).CurrentSource.GetValue ().CompareTo (((AudioSource)b).CurrentSource.GetValue ());
        }

        public override object CastDeserializedData (object obj) {
            // The JSON reader hands back a JObject, which is read back into the value type.
            Newtonsoft.Json.Linq.JObject json = obj as Newtonsoft.Json.Linq.JObject;
            return json != null ? json.ToObject<AudioSource> () : obj;
        }
    }
}
