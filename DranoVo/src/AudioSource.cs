/*
 * Holds an audio source state: the currently selected AudioSourceId and the list of sources
 * reported as available. Only these two properties go into JSON, and a new instance starts at NONE
 * with an empty list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DranoVo {
    [JsonObject (MemberSerialization.OptIn)]
    public class AudioSource {
        [JsonProperty]
        public AudioSourceId CurrentSource { get; set; }

        [JsonProperty]
        public List<AudioSourceId> AvailableSources { get; set; }

        public AudioSource () {
            CurrentSource = AudioSourceId.NONE;
            AvailableSources = new List<AudioSourceId> ();
        }

        public override string ToString () {
            string retvalue = "Audio current(" + CurrentSource.GetDescription () + "), Availabl Src(";
            foreach (AudioSourceId id in AvailableSources) {
                retvalue += id.GetDescription () + ", ";
            }
            retvalue += ")";
            return retvalue;
        }
    }
}
