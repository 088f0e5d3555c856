using System.Collections.Generic;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
    /// <summary>
    /// This is a generic JSON Builder for handling lists of JSON elements.
    /// </summary>
    public abstract class JsonListBuilder<T> where T : class, new()
    {
        protected abstract void HandleListItem(List<T> obj, JsonTextReader reader);

        /// <summary>
        /// Only tokens of this type become list items. Other tokens inside the array, such as
        /// scalars, are passed over.
        /// </summary>
        protected virtual JsonToken GetTokenTypeToHandle()
        {
            return JsonToken.StartObject;
        }

        /// <summary>
        /// Takes an array, or a single item of the handled type, which becomes a one-element list.
        /// Any other token, including Null, gives an empty list.
        /// </summary>
        public virtual List<T> Build(JsonTextReader reader)
        {
            var list = new List<T>();

            if (reader.TokenType == JsonToken.StartArray)
            {
                //skip the start array char
                reader.Read();

                // Nested arrays are not skipped as a whole. Their inner objects are handed to
                // HandleListItem as well, and an inner EndArray ends this loop early.
                while (reader.TokenType != JsonToken.EndArray)
                {
                    if (reader.TokenType == GetTokenTypeToHandle())
                        HandleListItem(list, reader);

                    reader.Read();
                }
            }
            else if (reader.TokenType == GetTokenTypeToHandle())
            {
                HandleListItem(list, reader);
            }

            return list;
        }
    }

    /// <summary>
    /// This class is useful for processing properties that do not map to any objects/models.
    /// </summary>
    public class UnhandledObjectBuilder : JsonBuilder<object>
    {
        /// <summary>
        /// Runs on the property name. It steps onto the value and consumes nested objects so their
        /// keys are not seen by the enclosing loop.
        /// </summary>
        protected override void HandleProperty(object obj, JsonTextReader reader)
        {
            reader.Read();
            if (reader.TokenType == JsonToken.StartObject)
                //it's a complex object, run this method recursively
                new UnhandledObjectBuilder().Build(reader);
            else if (reader.TokenType == JsonToken.StartArray)
                new UnhandledArrayBuilder().Build(reader);
        }
    }

    /// <summary>
    /// This class is useful for processing unmapped array properties.
    /// </summary>
    public class UnhandledArrayBuilder : JsonListBuilder<object>
    {
        /// <summary>
        /// Starts on StartArray and stops on the matching EndArray, recursing into inner arrays so
        /// their EndArray tokens do not end the outer scan.
        /// </summary>
        public override List<object> Build(JsonTextReader reader)
        {
            reader.Read();
            while (reader.TokenType != JsonToken.EndArray)
            {
                if (reader.TokenType == JsonToken.StartArray)
                    new UnhandledArrayBuilder().Build(reader);

                reader.Read();
            }

            // Returns null, not a list; callers only use this to move the reader past the array.
            return null;
        }

        protected override void HandleListItem(List<object> obj, JsonTextReader reader)
        {
        }
    }
}
