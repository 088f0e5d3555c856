/*
 * Reads JSON text from a file path or an app asset, and converts objects to and from JSON with
 * Newtonsoft.Json.
 */
using Android.Content;
using Newtonsoft.Json;

namespace DrateNex
{
	public class JsonHelper
	{

		public static string LoadJsonFromFile(Context context, string absPath)
		{
			string json = null;
			// In both loaders, a null or empty name returns null. An IOException is logged and
			// also returns null, while other exception types propagate.
			if (string.IsNullOrEmpty(absPath))
			{
				return json;
			}

			try
			{
				json = new System.IO.StreamReader(absPath).ReadToEnd();

			}
			catch (System.IO.IOException ex)
			{
				System.Console.WriteLine(ex.ToString());
				return null;
			}

			return json;
		}

		public static string LoadJsonFromAsset(Context context, string fileName) {
			string json = null;
			if (string.IsNullOrEmpty(fileName))
			{
				return json;

			}

			try {
				json = new System.IO.StreamReader(context.Assets.Open(fileName)).ReadToEnd();

			} catch (System.IO.IOException ex) {
				System.Console.WriteLine( ex.ToString());
				return null;
			}

			return json;
		}

		public static T FromJson<T>(string json) {
			// Null input gives default(T), which is null for reference types and zero for numbers.
			if (json == null)
			{
				return default(T);
			}
			return JsonConvert.DeserializeObject<T>(json);
		}

		public static string ToJson(object obj) {
			return JsonConvert.SerializeObject(obj, Formatting.None);
		}
	}
}
