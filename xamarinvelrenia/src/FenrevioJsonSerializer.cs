/*
 * Turns REST response bodies into typed objects with Json.NET, and turns request objects into JSON
 * text. The deserializer builds settings that ignore nulls and attach DecimalHandlerConverter, so
 * int members accept JSON floats, integers and numeric strings. The serializer writes with
 * Json.NET's default settings, so that converter plays no part when sending.
 */
using System;
using RestSharp.Serializers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp.Deserializers;
using RestSharp;
using RestSharp.Authenticators;
using System.Collections.Generic;

namespace xamarinvelrenia
{
    // Deserializer
    public class FenrevioJsonDeserializer : IDeserializer
    {
        /// <summary>
        /// Returns default(T), which is null for reference types such as lists, when there is no
        /// response or no content, instead of handing null text to Json.NET.
        /// </summary>
        public T Deserialize<T>(IRestResponse response)
        {

            JsonSerializerSettings settings = new JsonSerializerSettings()
            {
                NullValueHandling = NullValueHandling.Ignore,
                Converters = new List<JsonConverter>() { new DecimalHandlerConverter() }
            };



            if (response != null && response.Content != null)
            {
                return JsonConvert.DeserializeObject<T>(response.Content, settings);
            }
            return default(T);
        }

        public String RootElement { get; set; }

        public string Namespace { get; set; }

        public string DateFormat { get; set; }
    }

    public class DecimalHandlerConverter : JsonConverter
    {

        /// <summary>
        /// Matches only exact int targets, so int?, double and the other numeric types are read by
        /// Json.NET's own rules.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(int));
        }



        /// <summary>
        /// Because this is false, Json.NET does not call WriteJson and writes ints in its usual
        /// way.
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }



        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            Newtonsoft.Json.Linq.JValue jv;
            jv = serializer.Deserialize<Newtonsoft.Json.Linq.JValue>(reader);

            // Math.Round defaults to rounding half to even before the cast, so 2.5 becomes 2, 3.5
            // becomes 4 and 2.6 becomes 3.
            if (jv.Type == Newtonsoft.Json.Linq.JTokenType.Float)
            {
                return (int)Math.Round(jv.Value<double>());
            }

            if (jv.Type == Newtonsoft.Json.Linq.JTokenType.Integer)
            {
                return jv.Value<int>();
            }

            // Text such as "42" parses to 42, while int.Parse throws on text like "4.5" or an
            // empty string.
            if (jv.Type == Newtonsoft.Json.Linq.JTokenType.String)
            {
                return int.Parse(jv.Value<string>());
            }
            // Any other token kind, such as a boolean or an object, ends in FormatException.
            throw new FormatException();
        }

        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotImplementedException();
        }

    }

    // Serializer
    public class FenrevioJsonSerializer : ISerializer
    {
        /// <summary>
        /// Set here so that RestSharp labels bodies from this serializer as JSON.
        /// </summary>
        public FenrevioJsonSerializer()
        {
            ContentType = "application/json";
        }
        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public string RootElement { get; set; }

        public string Namespace { get; set; }

        public string DateFormat { get; set; }

        public string ContentType { get; set; }
    }
}
