using Newtonsoft.Json;
using System.Collections.Generic;

namespace DranoVo
{
    /// <summary>
    /// Enumeration like Class for Language_Id Data Value.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class LanguageId
    {
        /// <summary>
        /// Filled by the private constructor, so it must be declared before the static members that
        /// call it; static fields initialize in textual order.
        /// </summary>
        private static readonly Dictionary<int, LanguageId> LANGUAGE_ID_MAPPING = new Dictionary<int, LanguageId>();

        /// <summary>
        /// LanguageId Member(s)
        /// </summary>
        public static readonly LanguageId NONE = new LanguageId(0);
        /// <summary>
        /// Each id must be unique; a repeated id would replace the earlier entry in the lookup.
        /// </summary>
        public static readonly LanguageId GERMAN = new LanguageId(1);
        public static readonly LanguageId ENGLISH = new LanguageId(2);
        public static readonly LanguageId SPANISH = new LanguageId(3);
        public static readonly LanguageId FRENCH = new LanguageId(4);
        public static readonly LanguageId ITALIAN = new LanguageId(5);
        public static readonly LanguageId DUTCH = new LanguageId(6);
        public static readonly LanguageId RUSSIAN = new LanguageId(7);
        public static readonly LanguageId PORTUGUESE = new LanguageId(8);
        public static readonly LanguageId CHINESE = new LanguageId(9);
        public static readonly LanguageId JAPANESE = new LanguageId(10);

        [JsonProperty]
        public readonly int Id;

        /// <summary>
        /// Language Constructor
        /// </summary>
        /// <param name="id">Id associated with a Language.</param>
        private LanguageId(int id)
        {
            this.Id = id;
            // Registers every instance at construction so GetLanguageFromId can resolve it.
            LANGUAGE_ID_MAPPING[id] = this;
        }

        /// <summary>
        /// Method for returning Machine Language from ID
        /// <param name="id">Associated Id for Machine Language.</param>
        /// <returns>Language Requested with that ID or None.</returns>
        /// </summary>
        public static LanguageId GetLanguageFromId(int id)
        {
            // Unknown ids map to NONE rather than null or an exception.
            if (LANGUAGE_ID_MAPPING.ContainsKey(id))
            {
                return LANGUAGE_ID_MAPPING[id];
            }
            return LanguageId.NONE;
        }

        /// <summary>
        ///  Method for returning ID for language
        /// </summary>
        /// <returns> 
        ///  Integer Representation of Language
        /// </returns>
        public int GetLanguageId()
        {
            return Id;
        }

        /// <summary>
        /// For Debugging output
        /// </summary>
        public override string ToString()
        {
            return "LanguageId{mId=" + this.Id + "}";
        }
    }

}
