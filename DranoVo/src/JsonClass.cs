using Newtonsoft.Json;
using System;

namespace DranoVo
{
	/**
	 * Class for Json helper functions 
	 */
	public class JsonClass
	{
		/**
		 * serialize object to Json
		 */
		public static String SerializeObject<T>(T obj)
		{
			// Only members marked JsonProperty are written for OptIn types such as TaskId.
			return JsonConvert.SerializeObject(obj);
		}

		/**
		 * Deserialize Json string to specified object class
		 */
		public static T DeserializeObject<T>(String jsonStr)
		{
			// Throws on malformed JSON; "null" input gives default(T).
			return JsonConvert.DeserializeObject<T>(jsonStr);
		}
	}
}
