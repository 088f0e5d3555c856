/*
 * Reads typed preference values through the SCrossPrefs store from PrefHelper and returns the
 * caller's default when a key is absent.
 */
using System;

namespace DrateNex
{
	public class StatePrefHelper : PrefHelper
	{
		public static string PrefsName = "SavedState";

		public static bool GetBoolean(string key, bool defaultValue)
		{
			if (SCrossPrefs.Contains(key))
			{
				return SCrossPrefs.GetBool(key);
			}
			return defaultValue;
		}

		public static int GetInt(string key, int defaultValue)
		{
			if (SCrossPrefs.Contains(key))
			{
				return SCrossPrefs.GetInt(key);
			}
			return defaultValue;
		}

		public static double GetDouble(string key, double defaultValue)
		{
			if (SCrossPrefs.Contains(key))
			{
				// Doubles are read as float and the default is narrowed to float too, so both come
				// back at float precision.
				return SCrossPrefs.GetFloat(key);
			}
			return (float)defaultValue;
		}


		public static string GetString(string key, string defaultValue)
		{
			if (SCrossPrefs.Contains(key))
			{
				return SCrossPrefs.GetString(key);
			}
			return defaultValue;
		}

		public static bool Contains(string key)
		{
			return SCrossPrefs.Contains(key);
		}

		public static void Clear()
		{
			// Clears by PrefsName, not by the keys the getters read.
			SCrossPrefs.ClearPrefForKey(PrefsName);
		}
	}
}
