/*
 * Parses JSON like its base reader, but also appends each token it reads to LogBuilder, so the
 * builder ends up holding a compact text copy of what was parsed. Braces, brackets, colons and
 * commas are rebuilt from the current token type and the one before it.
 */
using System;
using System.Text;
using System.IO;
using Newtonsoft.Json;

namespace xamarinvelrenia
{
	public class ApiResponseJsonTextReader : JsonTextReader
	{
		public StringBuilder LogBuilder { get; set; }

		public ApiResponseJsonTextReader(StreamReader streamReader):base(streamReader)
		{
			LogBuilder = new StringBuilder();
		}

		public override bool Read()
		{
			// The type is read before base.Read advances, because separators depend on the token
			// that came just before.
			JsonToken precedingToken = TokenType;
			bool value = base.Read();
			if(value)
			{
				string preprefix = "";
				string suffix = "";
				switch(TokenType)
				{
					case JsonToken.StartObject:
						suffix = (precedingToken == JsonToken.EndObject)? ", {" : "{";
						break;
					case JsonToken.EndObject:
						suffix = "}";
						break;
					case JsonToken.StartArray:
						suffix = (precedingToken == JsonToken.EndArray)? ", [" : "[";
						break;
					case JsonToken.EndArray:
						suffix = "]";
						break;
					case JsonToken.PropertyName:
						// For {"a":1,"b":2} the log grows as "{", "a:", "1", ",b:", "2", "}",
						// giving {a:1,b:2}, so property names end up unquoted.
						preprefix = (IsRegularValueType(precedingToken))? "," : ((precedingToken == JsonToken.EndArray || precedingToken == JsonToken.EndObject)? " " : "");
						suffix = ":";
						break;
					case JsonToken.String:
						preprefix = "\"";
						suffix = "\"";
						break;
					case JsonToken.Null:
						suffix = "null";
						break;
					case JsonToken.StartConstructor:
					case JsonToken.Boolean:
					case JsonToken.Undefined:
						break;
				}
				// Structural tokens have a null Value, which concatenates as nothing and leaves
				// only the affixes.
				LogBuilder.Append(preprefix + Value + suffix);
			}
			return value;
		}

		private bool IsRegularValueType(JsonToken token)
		{
			switch(token)
			{
				case JsonToken.Date:
				case JsonToken.Boolean:
				case JsonToken.Float:
				case JsonToken.Integer:
				case JsonToken.Bytes:
				case JsonToken.String:
					return true;
				default:
					break;
			}
			return false;
		}
	}
}
