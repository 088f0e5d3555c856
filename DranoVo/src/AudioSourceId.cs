/*
 * Defines a fixed set of audio source ids, each with a numeric value and a text description, plus
 * a lookup from number to instance. Every instance registers itself in the static map when
 * constructed, so GetEnumFromId hands out these shared objects.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DranoVo {
    [JsonObject (MemberSerialization.OptIn)]
    public class AudioSourceId {
        /// <summary>
        /// Declared before the instances below because static fields initialize in text order, so
        /// the map must exist when each constructor adds to it.
        /// </summary>
        private static readonly Dictionary<int, AudioSourceId> AUDIO_SOURCE_ID_MAPPING =
            new Dictionary<int, AudioSourceId> ();

        public static readonly AudioSourceId NONE = new AudioSourceId (0, "No Source");
        public static readonly AudioSourceId PC = new AudioSourceId (1, "PC or Tablet");
        public static readonly AudioSourceId BRAIN_BOARD = new AudioSourceId (2, "Brain Board");
        public static readonly AudioSourceId MP3 = new AudioSourceId (3, "MP3 device");
        public static readonly AudioSourceId IPOD = new AudioSourceId (4, "IPOD");
        public static readonly AudioSourceId TV = new AudioSourceId (5, "TV");
        public static readonly AudioSourceId FM = new AudioSourceId (6, "FM Radio");

        [JsonProperty]
        private int value;

        private string description;

        /// <summary>
        /// Leaves value 0 and no description, and does not register in the map.
        /// </summary>
        private AudioSourceId () { }

        private AudioSourceId (int value, string description) {
            this.value = value;
            this.description = description;
            AUDIO_SOURCE_ID_MAPPING[value] = this;
        }

        public string GetDescription () {
            return description;
        }

        public int GetValue () {
            return value;
        }

        /// <summary>
        /// Unknown ids, such as 7 or -1, fall back to NONE rather than throwing.
        /// </summary>
        public static AudioSourceId GetEnumFromId (int id) {
            if (AUDIO_SOURCE_ID_MAPPING.ContainsKey (id)) {
                return AUDIO_SOURCE_ID_MAPPING[id];
            } else {
                return NONE;
            }
        }
        public string ToString() { return "AudioSourceId{mDescription='" + this.description + '\'' + ", mValue=" + this.value + '}'; }

    }
}
