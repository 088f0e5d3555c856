/*
 * Maps index numbers to FileType values and reports, for each type, which indexes hold it. The
 * constructor seeds 0 as INDEX and 254 as DEBUG, and AddIndex adds or overwrites entries. Both
 * text renderers walk every FileType value through GetIndexesForFileType, so types with no entry
 * still appear, at -1.
 */
using System;
using System.Collections.Generic;

namespace BleConnectionManager
{
	public class WearableIndex : WearableBaseData
	{
		public const int NO_INDEX = -1;

		Dictionary<int, FileType> FileIndexes = new Dictionary<int, FileType>();

		public WearableIndex()
		{
			AddIndex(0, FileType.INDEX);
			AddIndex(254, FileType.DEBUG);
		}

		public void AddIndex(int index, FileType type)
		{
			// Assigning through the indexer replaces an existing entry, so each index holds one
			// type.
			FileIndexes[index] = type;
		}

		public virtual int[] GetIndexesForFileType(FileType type)
		{
			// INDEX is answered as 0 without consulting the map. Key 0 is reserved for it, and the
			// throw below fires when another type is asked for and was stored there.
			if (type == FileType.INDEX)
			{
				return new int[] { 0 };
			}

			var retVal = new List<int>();
			foreach (int k in FileIndexes.Keys)
			{
				if (FileIndexes[k] == type)
				{
					if (k == 0)
					{
						throw new Exception("Something really bad happened to the WearableIndex");
					}

					retVal.Add(k);
				}
			}

			// A type with no entries yields [-1] rather than an empty array, for example VERSION
			// on a fresh index.
			if (retVal.Count == 0)
			{
				retVal.Add(NO_INDEX);
			}

			return retVal.ToArray();
		}

        public String FormattedString()
		{
			var retVal = "";
			var appendComma = false;
			// Types come in ascending enum order, so a fresh index begins "INDEX at 0, VERSION at
			// -1, SYSTEM_SETTINGS at -1".
			foreach(FileType type in Enum.GetValues(typeof(FileType)))
			{
				foreach(int index in GetIndexesForFileType(type))
				{
					if (appendComma)
					{
						retVal += ", ";
					}

					retVal += type + " at " + index;
					appendComma = true;
				}
			}

			return retVal;
        }

        public override string Markdown()
        {
            var retVal = "### Index Results:\n";
            var appendComma = false;
            foreach (FileType type in Enum.GetValues(typeof(FileType)))
            {
                foreach (int index in GetIndexesForFileType(type))
                {
                    if (appendComma)
                    {
                        // The separator is appended before the newline, so every bullet after the
                        // first is preceded by a comma at the end of the previous line.
                        retVal += ", ";
                    }

                    retVal += $"\n* {type} at {index}";
                    appendComma = true;
                }
            }

            return retVal;
        }

        public enum FileType
        {
            INDEX = 0,
            VERSION = 1,
            SYSTEM_SETTINGS = 2,
            TIME = 3,
            USER = 4,
            GOAL = 5,
            CURRENT_TOTALS = 6,
            OFFSET_TOTALS = 7,
            MESSAGE = 8,
            POPUP = 9,
            WORKOUT = 10,
            DAY = 11,
            HOUR = 12,
            MINUTE = 13,
            SLEEP = 14,
            DEBUG = 15,
            WATCH_CALIBRATE = 16,
            HEART_RATE = 19,
            SHOE_WORKOUT = 25
        }
    }
}
