using System;
using System.Globalization;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    /// <summary>
    /// This is a generic JSON Builder that assists in deserializing JSON responses into models (or objects).
    /// 
    /// Use it to build objects that otherwise couldn't be deserialized by the default JSON deserializer.
    /// 
    /// This is useful for dealing with complex JSON responses that have variations between responses with the same
    /// JSON property names. When this happens, the deserializer could be confused as to which objects to map the JSON property
    /// values to.
    /// 
    /// The builder reads the response token by token with a JsonTextReader, streaming the data into the object.
    /// </summary>
    public abstract class JsonBuilder<T> where T : class, new()
    {
        /// <summary>
        /// Called with the reader on a PropertyName token. An override must leave the reader on the
        /// last token of that property's value, because Build reads once more after it returns.
        /// </summary>
        protected abstract void HandleProperty(T obj, JsonTextReader reader);

        /// <summary>
        /// Expects the reader on the object's StartObject, or on Null, which returns null. On
        /// return the reader sits on the matching EndObject, or on None if the input ended first.
        /// </summary>
        public virtual T Build(JsonTextReader reader)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;

            //skip the start object "{" character and move to the properties
            reader.Read();

            var obj = new T();
            // Checking for None stops the loop on truncated input instead of spinning forever at
            // the end of the stream.
            while (reader.TokenType != JsonToken.EndObject && reader.TokenType != JsonToken.None)
            {
                if (reader.TokenType == JsonToken.PropertyName)
                    HandleProperty(obj, reader);

                reader.Read();
            }

            return obj;
        }

        /// <summary>
        /// Scalars need no work because the caller's next Read moves past them. Objects and arrays
        /// must be consumed fully, or their inner property names would be taken as this object's
        /// properties.
        /// </summary>
        public virtual void HandleUnusedProperty(JsonTextReader reader)
        {
            if (reader.TokenType == JsonToken.StartObject)
                new UnhandledObjectBuilder().Build(reader);
            else if (reader.TokenType == JsonToken.StartArray)
                new UnhandledArrayBuilder().Build(reader);
        }

        /// <summary>
        /// Integer tokens hold a boxed long, so they are unboxed as long first. A direct int cast
        /// would throw at run time.
        /// </summary>
        public int AsInt(JsonTextReader reader)
        {
            if (reader.TokenType == JsonToken.Integer)
                return (int)(long)reader.Value;
            else if (reader.TokenType == JsonToken.Float)
                return (int)(double)reader.Value;
            else if (reader.TokenType == JsonToken.String)
            {
                int val;
                int.TryParse((string)reader.Value, out val);
                return val;
            }
            else
                return Convert.ToInt32(reader.Value);
        }

        public long AsLong(JsonTextReader reader)
        {
            if (reader.TokenType == JsonToken.Integer)
                return (long)reader.Value;
            else if (reader.TokenType == JsonToken.Float)
                return (long)(double)reader.Value;
            else if (reader.TokenType == JsonToken.String)
            {
                long val;
                long.TryParse((string)reader.Value, out val);
                return val;
            }

            return Convert.ToInt64(reader.Value);
        }

        public double AsDouble(JsonTextReader reader)
        {
            if (reader.TokenType == JsonToken.Integer || reader.TokenType == JsonToken.Float)
                return Convert.ToDouble(reader.Value);
            else if (reader.TokenType == JsonToken.String)
            {
                double val;
                double.TryParse((string)reader.Value, out val);
                return val;
            }

            return Convert.ToDouble(reader.Value);
        }

        /// <summary>
        /// For an array, only the first element is returned. The reader is left on the EndArray so
        /// the caller's loop carries on correctly.
        /// </summary>
        public string AsString(JsonTextReader reader)
        {
            if (reader.TokenType == JsonToken.String)
                return (string)reader.Value;
            else if (reader.TokenType == JsonToken.Date)
                return ((DateTime)reader.Value).ToString();
            else if (reader.TokenType == JsonToken.StartArray)
            {
                //skip the start array char
                reader.Read();

                //take the first element
                var val = AsString(reader);

                //skip until we find the end of the array
                while (reader.TokenType != JsonToken.EndArray)
                    reader.Read();

                return val;
            }

            return (reader.Value as IConvertible)?.ToString(CultureInfo.InvariantCulture);
        }
    }
}
