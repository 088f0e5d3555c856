/*
 * Two Json.NET converters that accept either a list or a single value for the same JSON field.
 * ObjectToArrayConverter turns an array, a lone object or null into a List<T>. The string
 * converter reduces an array of strings to its first element and passes scalars through as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    public class ObjectToArrayConverter<T> : CustomCreationConverter<List<T>> where T : new()
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var retList = new List<T>();

            // A JSON null yields an empty list rather than null.
            if (reader.TokenType == JsonToken.Null)
            {
                return retList;
            }

            try
            {
                JArray jArray = JArray.Load(reader);
                serializer.Populate(jArray.CreateReader(), retList);
            }
            catch (JsonReaderException)
            {
                // When the token isn't an array, JArray.Load throws, and the value is read as one
                // object wrapped in a one-element list.
                JObject jObject = JObject.Load(reader);
                var item = new T();
                serializer.Populate(jObject.CreateReader(), item);

                retList.Add(item);
            }

            return retList;
        }

        public override List<T> Create(Type objectType)
        {
            return new List<T>();
        }
    }

    public class EnsureItsADangStringForRealsConverter : CustomCreationConverter<List<String>> 
    {
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            try
            {
                var retList = new List<String>();
                JArray jObject = JArray.Load(reader);
                serializer.Populate(jObject.CreateReader(), retList);
                // An empty array gives null.
                return retList.FirstOrDefault();
            }
            catch (JsonReaderException)
            {
                // A scalar such as a number comes back as its ToString text; any other token gives
                // null.
                if (reader.Value != null)
                {
                    return reader.Value.ToString();
                }
            }

            return null;
        }

        public override List<String> Create(Type objectType)
        {
            return new List<String>();
        }
    }

}
